/*
 * Opens the page for a tapped NavItem through Util.OpenPage and clears the list selection so no
 * row stays highlighted; exceptions from setup and tapping are logged through Util.Log rather than
 * thrown.
 */
using System;
using Telrovia.Mobile.Api.Contracts;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Pages
{
	public partial class NavPage : ContentPage
    {
		static Util Util { get { return Util.Current; } }
		public NavPage()
		{
            try
            {
                InitializeComponent();
            }
            catch (Exception ex) { Util.Log(ex); }
		}


        async void NavItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            try
            {
                // Taps on items that are not NavItem are ignored.
                if (!(e.Item is NavItem selectedItem))
                    return;

                await Util.OpenPage(selectedItem, null);
            }
            catch(Exception ex) { Util.Log(ex); }
        }

        void NavItemSelected(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            // Clearing the selection raises SelectedItemChanged again; this null check stops that
            // repeat.
            if ((sender as ListView).SelectedItem != null)
                (sender as ListView).SelectedItem = null;
        }
	}
}
