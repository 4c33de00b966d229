/*
 * Downloads a generated report as PDF and shows it, keeping the navigation flags in step with the
 * viewer's page number and page count. Initialize takes the ReportModel passed as the page
 * parameter, fetches the PDF bytes from the URI the model builds, keeps them in _reportData and
 * exposes them as a stream for the viewer. Print and PDF download reuse those bytes, while CSV and
 * XLS downloads fetch their own format on demand. Failures in those two helpers are logged and
 * returned as an empty file path, so the download command skips the open prompt.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Xamarin.Forms;
using Command = Xamarin.Forms.Command;

namespace Telrovia.Mobile.Client.ViewModels
{
	public class ReportViewerViewModel : PageViewModelBase<Models.ReportModel>
	{
		private Stream _pdfDocumentStream;
		private int _currentPageNumber;
		private int _totalPageCount;
		private bool _canGoForward;
		private bool _canGoBackward;
		private byte[] _reportData;

		#region Pdf properties
		public Stream PdfDocumentStream
		{
			get => _pdfDocumentStream;
			set => SetProperty(ref _pdfDocumentStream, value);
		}

		public int CurrentPageNumber
		{
			get => _currentPageNumber;
			set => SetProperty(ref _currentPageNumber, value, PageCountChanged);
		}

		public int TotalPageCount
		{
			get => _totalPageCount;
			set => SetProperty(ref _totalPageCount, value, PageCountChanged);
		}

		public bool CanGoForward
		{
			get => _canGoForward;
			set => SetProperty(ref _canGoForward, value);
		}

		public bool CanGoBackward
		{
			get => _canGoBackward;
			set => SetProperty(ref _canGoBackward, value);
		}
		#endregion

		public override async Task Initialize(long? documentId, object param, ContentPage page)
		{
			try
			{
				using (new Helpers.LoadingHelper(this))
				{
					await base.Initialize(documentId, param, page);

					// Item is replaced by the parameter; a parameter that is not a ReportModel
					// leaves Item null.
					Item = param as Models.ReportModel;

					using var client = new HttpClient();
					var uri = await Item.ToUri("pdf");
					_reportData = await client.GetByteArrayAsync(uri);
					// The bytes are kept as well as wrapped, so printing and PDF download can
					// reuse them without another request.
					PdfDocumentStream = new MemoryStream(_reportData);
				}
			}
			catch (Exception e)
			{
				Util.Handle(e,
					$"Something went wrong generating the report.{Environment.NewLine}If the problem persisits, tell support this:{Environment.NewLine}{Environment.NewLine}{e.Message}");
			}
		}

		#region Private
		/// <summary>
		/// Change callback shared by both page properties. With 3 pages, page 1 enables only
		/// forward and page 3 only backward; with a single page both stay false.
		/// </summary>
		private void PageCountChanged(string propertyName, int value)
		{
			CanGoForward = TotalPageCount > 1 && CurrentPageNumber < TotalPageCount;
			CanGoBackward = TotalPageCount > 1 && CurrentPageNumber > 1;
		}
		#endregion

		#region Commands

		public ICommand PrintDocumentCommand => new Command(() =>
		{
			// A fresh stream over the same bytes keeps printing apart from the stream the viewer
			// reads.
			Util.Native.Print(new MemoryStream(_reportData), $"Report-{Guid.NewGuid():N}.pdf");
		});

		public ICommand DownloadDocumentCommand => new Command(async () =>
		{
			try
			{
				var response = await Page.DisplayActionSheet(
					"Download Report As...",
					Properties.Resources.CancelText,
					null,
					Properties.Resources.FileTypePdf, Properties.Resources.FileTypeXls, Properties.Resources.FileTypeCsv);
				// Spaces in the report type description become hyphens and each date is written as
				// yyyyMMdd, giving a name of the form Report-type-start-end.
				var reportName =
					$"Report-{Common.Lookups.ReportType.GetDescription(Item.ReportTypeId).Replace(' ', '-')}-{Item.StartDate:yyyyMMdd}-{Item.EndDate:yyyyMMdd}";
				string localFile;
				if (response == Properties.Resources.FileTypePdf)
				{
					localFile = Util.Native.SaveFile($"{reportName}.pdf", _reportData);
				}
				else if (response == Properties.Resources.FileTypeCsv)
				{
					localFile = await SaveReportAsCsv(reportName);
				}
				else if (response == Properties.Resources.FileTypeXls)
				{
					localFile = await SaveReportAsXls(reportName);
				}
				else
				{
					// Cancel, or dismissing the sheet, matches none of the file types and ends
					// here without saving.
					return;
				}

				if (localFile.IsNotEmpty())
				{
					if (await Util.ShowQuestion("The file has been saved to your documents folder.", "", "Open", "Dismiss"))
						Util.Native.LaunchFile(localFile);
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		});
		#endregion

		#region Other report formats
		private async Task<string> SaveReportAsCsv(string reportName)
		{
			try
			{
				using (new Helpers.LoadingHelper(this))
				{
					using var client = new HttpClient();
					var uri = await Item.ToUri("csv");
					var data = await client.GetByteArrayAsync(uri);
					return Util.Native.SaveFile($"{reportName}.csv", data);
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
				return String.Empty;
			}
		}

		private async Task<string> SaveReportAsXls(string reportName)
		{
			try
			{
				using (new Helpers.LoadingHelper(this))
				{
					using var client = new HttpClient();
					var uri = await Item.ToUri("xls");
					var data = await client.GetByteArrayAsync(uri);
					return Util.Native.SaveFile($"{reportName}.xls", data);
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
				return String.Empty;
			}
		}
		#endregion

		public override ViewModelType ViewModelType { get; } = ViewModelType.ReportViewer;
	}
}
