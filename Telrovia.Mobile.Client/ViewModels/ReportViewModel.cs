/*
 * Backs an editable report-parameter form over a ReportModel held in Item. Each model property
 * reads and writes straight through to Item via SetProperty with getter and setter lambdas. The
 * Telerik data annotations supply the header, field order, converter and the named data source a
 * picker uses, and Ignore keeps command and toolbar members out of the form. OnPlay, reached from
 * the toolbar or GenerateReportCommand, opens the report viewer page and passes the same Item, so
 * the viewer sees the values as edited.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Telrovia.Mobile.Api;
using Telerik.XamarinForms.Common.DataAnnotations;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
	public class ReportViewModel : PageViewModelBase<Models.ReportModel>
	{
		public override async Task OnPlay()
		{
			await Util.OpenPage(Api.GenericItemType.ReportViewer, Item);
		}

		/// <summary>
		/// A new Command is built on each read of this property; it only forwards to OnPlay.
		/// </summary>
		[Ignore]
		public ICommand GenerateReportCommand => new Command(async () =>
		{
			await OnPlay();
		});

		#region Model properties

		[DisplayOptions(Header = "Report", Position = 1)]
		[ConverterAttribute(typeof(Converters.ReportIdToNameConverter))]
		[DataSourceKey("ReportType")]
		public int ReportTypeId
		{
			get => Item.ReportTypeId;
			set => SetProperty(() => Item.ReportTypeId, v => Item.ReportTypeId = v, value);
		}

		/// <summary>
		/// Nothing here ties StartDate to EndDate; the range goes to the viewer as entered.
		/// </summary>
		[DisplayOptions(Header = "Start date", Position = 2)]
		public System.DateTime StartDate
		{
			get => Item.StartDate;
			set => SetProperty(() => Item.StartDate, v => Item.StartDate = v, value);
		}

		[DisplayOptions(Header = "End date", Position = 3)]
		public System.DateTime EndDate
		{
			get => Item.EndDate;
			set => SetProperty(() => Item.EndDate, v => Item.EndDate = v, value);
		}

		[DisplayOptions(Header = "Filter on", Position = 4)]
		[DataSourceKey("ReportFields")]
		public string FilterField
		{
			get => Item.FilterField;
			set => SetProperty(() => Item.FilterField, v => Item.FilterField = v, value);
		}

		[DisplayOptions(Header = "Filter", Position = 5)]
		public string FilterValue
		{
			get => Item.FilterValue;
			set => SetProperty(() => Item.FilterValue, v => Item.FilterValue = v, value);
		}

		[DisplayOptions(Header = "Sort", Position = 6)]
		[DataSourceKey("ReportSortFields")]
		public string SortField1
		{
			get => Item.SortField1;
			set => SetProperty(() => Item.SortField1, v => Item.SortField1 = v, value);
		}

		[DisplayOptions(Header = "Include deleted?", Position = 7)]
		public bool IncludeDeletedData
		{
			get => Item.IncludeDeletedData;
			set => SetProperty(() => Item.IncludeDeletedData, v => Item.IncludeDeletedData = v, value);
		}
		#endregion

		#region Core overrides
		[Ignore]
		public override ViewModelType ViewModelType { get; } = ViewModelType.Report;

		[Ignore]
		public override bool SupportsPlay { get; } = true;

		[Ignore]
		public override string PlayToolbarText { get; } = "View Report";
		#endregion
	}
}
