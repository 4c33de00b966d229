/*
 * Page whose constructor loads its compiled XAML layout and logs any exception from that load
 * rather than letting it propagate to the caller.
 */
using System;
using Telrovia.Mobile.Client.Controls;
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;

namespace Telrovia.Mobile.Client.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AppointmentsBrowserPage : ContentPageBase
	{
		public AppointmentsBrowserPage()
		{
			try
			{
				InitializeComponent();
			}
			catch(Exception ex)
			{
				// Construction still completes after a failed load, so the page can exist with
				// some or all of its XAML-defined elements missing.
				Util.Log(ex);
			}
		}
	}
}
