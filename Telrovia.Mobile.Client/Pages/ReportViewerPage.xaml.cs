/*
 * Builds the report viewer page from XAML, logging any load error instead of throwing.
 */
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Pages
{
    public partial class ReportViewerPage : ContentPageBase
    {
        public ReportViewerPage()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                // The page is still created, possibly without its markup content.
                Util.Log(ex);
            }
        }
    }
}
