/*
 * Builds the appointment detail page from compiled XAML, logging rather than rethrowing any setup
 * exception.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppointmentDetailPage : ContentPageBase
	{
		public AppointmentDetailPage()
		{
            try
            {
                InitializeComponent();
                          
            }
            catch(Exception ex)
            {
                // Construction still succeeds after logging, though controls may be left unset.
                Util.Log(ex);
            }
		}
	}
}
