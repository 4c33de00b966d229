/*
 * Builds the page's XAML-defined UI when constructed, logging any load error instead of
 * rethrowing.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class QueueViewerPage : ContentPageBase
	{
		public QueueViewerPage ()
		{
			// A XAML load failure goes to Util.Log, and the catch block does not rethrow it.
			try
			{
				InitializeComponent ();
			}
			catch (Exception ex) { Util.Log(ex); }
		}
	}
}
