/*
 * Runs a condensed results report through the report form, then checks the PDF viewer's paging,
 * the three download formats and printing. RunReport picks the report type, a four-day date range
 * and a sort field, generates the report, fills the _viewer, _model and _contacts fields and waits
 * for pages; both tests depend on it. _contacts is taken from the store for the same account and
 * days, so the downloads are checked against the appointments the report should cover.
 */
using System;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using Telerik.XamarinForms.Input;
using Telrovia.Mobile.Client;
using Telrovia.Mobile.Client.Controls;
using Telrovia.Mobile.Client.Pages;
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Telrovia.Tests
{
    // Jobs 15 and 16: the report form, the PDF viewer, downloads and print.
    public class ReportTests : AppTest
    {
        private ReportViewerPage _viewer;
        private ReportViewerViewModel _model;
        private string[] _contacts;

        /// <summary>The last four days' condensed results, sorted by contact, through the form.</summary>
        private void RunReport()
        {
            SignIn();
            Menu("Reports");
            var form = Page<ReportPage>();
            Do(() =>
            {
                var type = Find<Picker>(form).Single(p => p.AutomationId == "ReportTypeId");
                // Pickers are set by the index of their displayed text, so a renamed option gives
                // index -1 and leaves nothing selected.
                type.SelectedIndex = type.ItemsSource.IndexOf("Condensed Results");
                // Today minus three through today spans four days, which matches Day -3 to 0 in
                // the expected contacts.
                Find<DatePicker>(form).Single(p => p.AutomationId == "StartDate").Date = DateTime.Today.AddDays(-3);
                Find<DatePicker>(form).Single(p => p.AutomationId == "EndDate").Date = DateTime.Today;
                var sort = Find<Picker>(form).Single(p => p.AutomationId == "SortField1");
                sort.SelectedIndex = sort.ItemsSource.IndexOf("Appointment date/time");
            });
            Tap(Find<RadButton>(form, b => b.Text == "GENERATE"));
            _viewer = Page<ReportViewerPage>();
            _model = ViewModel<ReportViewerViewModel>(_viewer);
            var account = On(() => Util.Current.Api.CurrentAccountId);
            _contacts = Server.Store.Appointments.Where(a => a.AccountId == account && a.Day >= -3 && a.Day <= 0).Select(a => a.ContactName).Distinct().ToArray();
            WaitUntil(() => _model.TotalPageCount > 0, "the report's pages");
        }

        [Fact]
        public void TheFormOpensTheViewerWhichPagesThroughThePdf()
        {
            RunReport();
            Assert.Equal(19, On(() => _model.Item.ReportTypeId));
            // The report opens on page 1 of 2, with the up arrow disabled.
            Assert.Equal((1, 2), On(() => (_model.CurrentPageNumber, _model.TotalPageCount)));
            var up = Find<SpinWaitIcon>(_viewer, i => i.Icon == IconType.ArrowUp);
            var down = Find<SpinWaitIcon>(_viewer, i => i.Icon == IconType.ArrowDown);
            Assert.False(On(() => up.IsEnabled));

            Tap(down);
            Assert.Equal(2, On(() => _model.CurrentPageNumber));
            // On the last page, the page labels read 2 of 2.
            Assert.Equal(new[] { "2", "of", "2" }, On(() => Find<Label>(_viewer).Select(l => l.Text).Where(t => t == "of" || int.TryParse(t, out _))));
            Assert.False(On(() => down.IsEnabled));
            // A down tap on the last page must not move past it; otherwise the up tap would land
            // on page 2 instead of 1.
            Tap(down);
            Tap(up);
            Assert.Equal(1, On(() => _model.CurrentPageNumber));
        }

        [Fact]
        public void DownloadsSaveTheReportsRowsAndPrintGetsThePdf()
        {
            RunReport();
            var formats = new[] { "XLS", "CSV", "PDF" };
            var asked = 0;
            // Each download asks for a format, and the answers come from formats in order; any
            // other prompt gets Open.
            Phone.Answer = d => d.Title == "Download Report As..." ? formats[asked++] : "Open";
            var download = Find<SpinWaitIcon>(_viewer, i => i.Icon == IconType.Download);

            Tap(download);
            WaitUntil(() => Phone.Native.Launched.Count == 1, "the XLS opened");
            var sheet = new HSSFWorkbook(File.OpenRead(Phone.Native.Launched[0])).GetSheetAt(0);
            // Data rows start at sheet row index 2. For LastRowNum L, Range(2, L - 1) yields rows
            // 2 through L, and column 1 holds the contact name.
            var names = Enumerable.Range(2, sheet.LastRowNum - 1).Select(r => sheet.GetRow(r).GetCell(1).StringCellValue).ToArray();
            Assert.Equal(_contacts.OrderBy(n => n), names.Distinct().OrderBy(n => n));

            Tap(download);
            WaitUntil(() => Phone.Native.Launched.Count == 2, "the CSV opened");
            var csv = File.ReadAllLines(Phone.Native.Launched[1]);
            // The CSV holds one header line plus one line for each sheet row.
            Assert.Equal(names.Length + 1, csv.Length);
            // Contact names appear quoted in the CSV.
            Assert.All(_contacts, c => Assert.Contains(csv, l => l.Contains($"\"{c}\"")));
            Assert.EndsWith(".csv", Phone.Native.Launched[1]);

            Tap(download);
            WaitUntil(() => Phone.Native.Launched.Count == 3, "the PDF opened");
            var pdf = File.ReadAllBytes(Phone.Native.Launched[2]);

            Tap(Find<SpinWaitIcon>(_viewer, i => i.Icon == IconType.Printer));
            WaitUntil(() => Phone.Native.Printed.Count == 1, "the print");
            // Print receives the same bytes as the PDF download, and they begin with the PDF
            // header.
            Assert.Equal(pdf, Phone.Native.Printed[0].Contents);
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
        }
    }
}
