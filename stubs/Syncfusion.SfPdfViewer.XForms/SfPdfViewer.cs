// Stand-in for Syncfusion's SfPdfViewer: reads InputFileStream as a PDF (PdfPig), sets PageCount
// and PageNumber, and its page commands move PageNumber; pages are not drawn.
using System.IO;
using System.Windows.Input;
using UglyToad.PdfPig;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
    public class SfPdfViewer : ContentView
    {
        public static readonly BindableProperty InputFileStreamProperty =
            BindableProperty.Create(nameof(InputFileStream), typeof(Stream), typeof(SfPdfViewer), null, propertyChanged: (b, o, n) => ((SfPdfViewer)b).Load((Stream)n));
        public static readonly BindableProperty PageNumberProperty =
            BindableProperty.Create(nameof(PageNumber), typeof(int), typeof(SfPdfViewer), 0, BindingMode.TwoWay);
        public static readonly BindableProperty PageCountProperty =
            BindableProperty.Create(nameof(PageCount), typeof(int), typeof(SfPdfViewer), 0, BindingMode.OneWayToSource);

        public SfPdfViewer()
        {
            GoToPreviousPageCommand = new Command(() => { if (PageNumber > 1) PageNumber--; });
            GoToNextPageCommand = new Command(() => { if (PageNumber < PageCount) PageNumber++; });
        }

        public Stream InputFileStream { get => (Stream)GetValue(InputFileStreamProperty); set => SetValue(InputFileStreamProperty, value); }
        public int PageNumber { get => (int)GetValue(PageNumberProperty); set => SetValue(PageNumberProperty, value); }
        public int PageCount { get => (int)GetValue(PageCountProperty); set => SetValue(PageCountProperty, value); }
        public ICommand GoToPreviousPageCommand { get; }
        public ICommand GoToNextPageCommand { get; }

        private void Load(Stream stream)
        {
            if (stream == null)
            {
                PageCount = PageNumber = 0;
                return;
            }
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                using (var document = PdfDocument.Open(copy.ToArray()))
                    PageCount = document.NumberOfPages;
            }
            // This stub has no DocumentLoaded event, which Syncfusion's viewer raises once a
            // document is loaded; here PageCount and PageNumber are already set when the
            // InputFileStream setter returns.
            PageNumber = 1;
        }
    }
}
