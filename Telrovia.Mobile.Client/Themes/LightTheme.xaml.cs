/*
 * Code-behind for a XAML resource dictionary; the constructor loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Themes
{
	public partial class LightTheme : ResourceDictionary
	{
		public LightTheme()
		{
			InitializeComponent();
		}
	}
}
