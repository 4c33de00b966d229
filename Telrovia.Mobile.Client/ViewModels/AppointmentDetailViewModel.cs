/*
 * Loads one appointment from the API by its document id and flattens it into labelled detail rows
 * for display. Initialize runs the base setup and then OnRefresh, which fetches the appointment,
 * stores it in Item and calls BuildDetails to rebuild DetailItems. The rows fall into two groups
 * keyed by a Section string: contact details first, then appointment details headed by the start
 * time. Exceptions are logged and swallowed, so a failed load leaves the previous Item and rows on
 * screen.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Telrovia.Common;
using Telrovia.Common.Lookups;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client.Contracts;
using Telrovia.Mobile.Client.Helpers;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
	public class AppointmentDetailViewModel : PageViewModelBase<AppointmentDetail>
	{
		public override ViewModelType ViewModelType { get; } = ViewModelType.AppointmentDetail;

		public override bool SupportsRefresh { get { return true; } }

		ObservableCollection<DetailItem> _detailItems;
		/// <summary>
		/// The whole collection is replaced on each rebuild rather than edited in place, and
		/// SetProperty raises the change notification that lets bound lists pick up the new
		/// instance.
		/// </summary>
		public ObservableCollection<DetailItem> DetailItems { get => _detailItems;
			set { SetProperty(ref _detailItems, value); }
		}

		/// <summary>
		/// OnRefresh reads DocumentId, so it has to run after base.Initialize, which is handed the
		/// id.
		/// </summary>
		public override async Task Initialize(long? documentId, object param, ContentPage page)
		{
			await base.Initialize(documentId, param, page);
			await OnRefresh();
		}

		public override async Task OnRefresh()
		{
			try
			{
				// With no id, nothing is requested and DetailItems keeps its current value, which
				// is null before the first successful load.
				if (DocumentId == null)
				{
					return;
				}

				// The LoadingHelper scope covers both the API call and the row building, and it is
				// disposed even when an exception escapes to the catch below.
				using (new LoadingHelper(this))
				{
					var apptApiResult = await Util.Api.GetAppointment(DocumentId.Value);
					// An unsuccessful result is ignored silently, so Item and the rows stay as
					// they were.
					if (apptApiResult.Success)
					{
						Item = apptApiResult.Model;
						// BuildDetails reads Item, so it must follow the assignment above.
						BuildDetails();
					}
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		/// <summary>
		/// Rows are collected in a local collection and published only at the end, so an exception
		/// partway through leaves the old DetailItems untouched.
		/// </summary>
		void BuildDetails()
		{
			try
			{
				var details = new ObservableCollection<DetailItem>();
				// Every contact row carries this same Section string, and the numeric prefix
				// separates this group from the appointment group built later.
				var section = $"1: {Item.ContactName}";
				// Empty phone numbers produce no row. Each number that is present gets its own
				// row, formatted with FormatPhone and tagged as a Phone detail.
				if (Item.Primary.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Phone, Icon = IconType.PhoneCircle, Text = Item.Primary.FormatPhone(), Label = "Primary" });
				}

				if (Item.Mobile.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Phone, Icon = IconType.PhoneCircle, Text = Item.Mobile.FormatPhone(), Label = "Mobile" });
				}

				if (Item.Other.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Phone, Icon = IconType.PhoneCircle, Text = Item.Other.FormatPhone(), Label = "Other" });
				}

				if (Item.Email.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Email, Icon = IconType.Email, Text = Item.Email, Label = "Email" });
				}

				if (Item.Birthday != null)
				{
					// A birthday must be later than exactly 100 years before now to be shown. One
					// dated 101 years ago is dropped, and the "d" format prints the short date for
					// the current culture.
					if (Item.Birthday.Value > DateTime.Now.AddYears(-100)) // Ignore bizzaro birthdays (some people do that, idk why)
					{
						details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.BirthdayCake, Text = Item.Birthday.Value.ToString("d"), Label = "Birthday" });
					}
				}

				// Each of the ten Ccf fields follows the same pattern, taking its label text from
				// the matching Ccf label on the item rather than from a fixed string.
				if (Item.Ccf1.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf1, Label = Item.Ccf1Label });
				}

				if (Item.Ccf2.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf2, Label = Item.Ccf2Label });
				}

				if (Item.Ccf3.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf3, Label = Item.Ccf3Label });
				}

				if (Item.Ccf4.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf4, Label = Item.Ccf4Label });
				}

				if (Item.Ccf5.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf5, Label = Item.Ccf5Label });
				}

				if (Item.Ccf6.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf6, Label = Item.Ccf6Label });
				}

				if (Item.Ccf7.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf7, Label = Item.Ccf7Label });
				}

				if (Item.Ccf8.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf8, Label = Item.Ccf8Label });
				}

				if (Item.Ccf9.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf9, Label = Item.Ccf9Label });
				}

				if (Item.Ccf10.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.IdCard, Text = Item.Ccf10, Label = Item.Ccf10Label });
				}

				// The appointment group's key is the start time written as abbreviated month, day,
				// year and 12-hour time with AM/PM, prefixed "2:".
				section = $"2: {Item.ApptStart:MMM d, yyyy h:mm tt}";
				if (Item.Provider.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.Doctor, Text = Item.Provider, Label = "Provider" });
				}

				if (Item.Subject.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.InfoCircle, Text = Item.Subject, Label = "Subject" });
				}

				if (Item.Location.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.Building, Text = Item.Location, Label = "Location" });
				}

				// Delivery status and last result are added unconditionally, so the appointment
				// group always has at least these two rows, even when LastResultText is empty.
				details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = Util.DeliveryStatusToIcon(Item.DeliveryStatusTypeId), Text = AppointmentDeliveryStateType.GetDescription(Item.DeliveryStatusTypeId), Label = "Delivery Status" });
				details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.ChartLine, Text = Item.LastResultText, Label = "Last Result" });

				// The ten Acf fields repeat the Ccf pattern, but use the clock icon and sit in the
				// appointment group.
				if (Item.Acf1.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf1, Label = Item.Acf1Label });
				}

				if (Item.Acf2.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf2, Label = Item.Acf2Label });
				}

				if (Item.Acf3.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf3, Label = Item.Acf3Label });
				}

				if (Item.Acf4.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf4, Label = Item.Acf4Label });
				}

				if (Item.Acf5.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf5, Label = Item.Acf5Label });
				}

				if (Item.Acf6.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf6, Label = Item.Acf6Label });
				}

				if (Item.Acf7.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf7, Label = Item.Acf7Label });
				}

				if (Item.Acf8.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf8, Label = Item.Acf8Label });
				}

				if (Item.Acf9.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf9, Label = Item.Acf9Label });
				}

				if (Item.Acf10.IsNotEmpty())
				{
					details.Add(new DetailItem() { Section = section, Detail = DetailType.Text, Icon = IconType.WallClock, Text = Item.Acf10, Label = Item.Acf10Label });
				}
				// A single assignment publishes the finished list, giving one change notification
				// per rebuild.
				DetailItems = details;
			}
			catch (Exception e)
			{
				Util.Log(e);
			}

		}

	}

}
