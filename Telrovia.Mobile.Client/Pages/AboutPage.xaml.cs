/*
 * Builds the about page from its compiled XAML, catching any exception raised while loading it and
 * passing it to Current.Log.
 */
using static Telrovia.Mobile.Client.Util;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Pages
{	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AboutPage : ContentPageBase
    {
		public AboutPage ()
		{
            try
            {

                InitializeComponent();
            }
            catch (Exception ex)
            {
                // The constructor still returns, so the page may lack some or all of its
                // XAML-defined content.
                Current.Log(ex);
            }
        }
	}
}
