/*
 * Loads the dashboard's compiled XAML and, each time the page appears, awaits the base page's
 * Initialize, logging any exception rather than letting it propagate.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DashboardPage : ContentPageBase
    {
        public DashboardPage()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                Util.Log(ex);
            }
        }

        /// <summary>
        /// Nothing awaits an async void handler, so the catch below is the only place a failed
        /// Initialize is handled.
        /// </summary>
        protected override async void OnAppearing()
        {
            try
            {
                base.OnAppearing();

                await Initialize(null, null);
            }
            catch (System.Exception ex)
            {
                Util.Log(ex);
            }
        }
    }
}
