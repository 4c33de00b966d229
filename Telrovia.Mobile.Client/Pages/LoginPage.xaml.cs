/*
 * Login page whose constructor and size handler catch any exception and pass it to
 * Util.Current.Log rather than letting it escape, and which forwards each new page size to
 * Util.Current.XHelper.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        public LoginPage()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Util.Current.Log(ex);
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);
                // Runs after the base handler, so an exception thrown here cannot stop the page's
                // own layout pass.
                Util.Current.XHelper.SizeAllocated(width, height);
            }
            catch (Exception ex)
            {
                Util.Current.Log(ex);
            }
        }
    }
}
