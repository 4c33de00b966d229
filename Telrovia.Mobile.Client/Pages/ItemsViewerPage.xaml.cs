/*
 * Sets up the items viewer page by loading its XAML layout, then binding a view model built from
 * the given navigation item.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telrovia.Mobile.Client.ViewModels;
using Telrovia.Mobile.Api.Contracts;


namespace Telrovia.Mobile.Client.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemsViewerPage
    {
        public ItemsViewerPage(NavItem navItem)
        {
            try
            {
                InitializeComponent();
                
            }
            catch (Exception ex)
            {
                Util.Log(ex);
            }

            // Runs even when layout loading fails, because that exception is only logged, so the
            // binding context is still set.
            var vm =  new ItemsViewerViewModel(navItem); 
            this.BindingContext = vm;
        }

    }
}
