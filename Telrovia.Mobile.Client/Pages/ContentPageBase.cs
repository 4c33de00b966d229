/*
 * Base page that ties each page to an IPageViewModel held in its BindingContext, builds the
 * toolbar from that view model's Supports flags, and forwards list events to it. Initialize stores
 * the parameter, builds the toolbar, gives the view model a callback to rebuild it, and then
 * starts the view model's own initialization. The list handlers cover taps, pull-to-refresh,
 * load-on-demand and swipes, and each one logs its exceptions instead of passing them on.
 */
using System;
using System.Threading.Tasks;
using Telrovia.Mobile.Client.ViewModels;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Pages
{
	public class ContentPageBase : ContentPage
	{
		/// <summary>
		/// Set by Initialize so subclasses can read the parameter after the page is set up.
		/// </summary>
		protected object Param { get; set; }
		protected static Util Util => Util.Current;

		public virtual async Task Initialize(long? documentId, object param)
		{
			try
			{
				Param = param;

				// ViewModel is read from BindingContext, so the binding context must be set before
				// Initialize or the page gets no toolbar and no view model setup.
				if (ViewModel != null)
				{
					BuildToolbar();

					// Passing the method lets the view model rebuild the toolbar later when its
					// Supports flags or button texts change.
					ViewModel.ToolbarBuilder = BuildToolbar;				
					await ViewModel.Initialize(documentId, param, this);
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		protected void BuildToolbar()
		{
			try
			{
				// Clearing first means a rebuild replaces the buttons instead of adding
				// duplicates.
				ToolbarItems.Clear();
				// Every button shares priority 0, so the order of the Add calls below sets their
				// order on screen.
				const int priority = 0;

				if (ViewModel.SupportsSave)
					ToolbarItems.Add(new ToolbarItem("Save", Util.GetImage("SaveIcon"), async () => { await ViewModel.OnSave(); }, ToolbarItemOrder.Primary, priority));
				if (ViewModel.SupportsNew)
					ToolbarItems.Add(new ToolbarItem("New", Util.GetImage("NewIcon"), async () => { await ViewModel.OnNew(); }, ToolbarItemOrder.Primary, priority));
				if (ViewModel.SupportsRefresh)
					ToolbarItems.Add(new ToolbarItem(ViewModel.RefreshToolbarText, Util.GetImage("RefreshIcon"), async () => { await ViewModel.OnRefresh(); }, ToolbarItemOrder.Primary, priority));

				if (ViewModel.SupportsPlay)
					ToolbarItems.Add(new ToolbarItem(ViewModel.PlayToolbarText, Util.GetImage("PlayIcon"), async () => { await ViewModel.OnPlay(); }, ToolbarItemOrder.Primary, priority));
				if (ViewModel.SupportsPause)
					ToolbarItems.Add(new ToolbarItem(ViewModel.PauseToolbarText, Util.GetImage("PauseIcon"), async () => { await ViewModel.OnPause(); }, ToolbarItemOrder.Primary, priority));
				if (ViewModel.SupportsGear)
					ToolbarItems.Add(new ToolbarItem(ViewModel.GearToolbarText, Util.GetImage("GearIcon"), async () => { await ViewModel.OnGear(); }, ToolbarItemOrder.Primary, priority));
				if (ViewModel.SupportsUpload)
					ToolbarItems.Add(new ToolbarItem(ViewModel.UploadToolbarText, Util.GetImage("UploadIcon"), async () => { await ViewModel.OnUpload(); }, ToolbarItemOrder.Primary, priority));
				if (ViewModel.SupportsWizard)
					ToolbarItems.Add(new ToolbarItem(ViewModel.WizardToolbarText, Util.GetImage("WizardIcon"), async () => { await ViewModel.OnWizard(); }, ToolbarItemOrder.Primary, priority));
				if (ViewModel.SupportsLightening)
					ToolbarItems.Add(new ToolbarItem(ViewModel.LighteningToolbarText, Util.GetImage("LighteningIcon"), async () => { await ViewModel.OnLightening(); }, ToolbarItemOrder.Primary, priority));
				if (ViewModel.SupportsTest)
					ToolbarItems.Add(new ToolbarItem(ViewModel.TestToolbarText, Util.GetImage("TestIcon"), async () => { await ViewModel.OnTest(); }, ToolbarItemOrder.Primary, priority));

			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		protected IPageViewModel ViewModel
		{
			// Returns null when the binding context is not an IPageViewModel.
			get => BindingContext as IPageViewModel;
			set => BindingContext = value;
		}

		protected void ListViewUnselectItem(object sender, SelectedItemChangedEventArgs e)
		{
			if (e == null) return;
			// Only a Xamarin ListView sender has its selection cleared; other senders are ignored.
			if (sender is ListView list) list.SelectedItem = null;
		}

		/// <summary>
		/// Handles the Telerik tap arguments, while the overload below handles the Xamarin ones,
		/// and both forward the item the same way.
		/// </summary>
		protected async void ListViewItemTapped(object sender, ItemTapEventArgs e)
		{
			// Async void handlers cannot be awaited by the caller, so each one catches and logs
			// its own exceptions.
			try
			{
				var item = e.Item;
				if (item == null || ViewModel == null) return;
				await ViewModel.OnItemTapped(item);
			}
			catch (Exception x)
			{
				Util.Log(x);
			}
		}

		protected async void ListViewItemTapped(object sender, ItemTappedEventArgs e)
		{
			try
			{
				var item = e.Item;
				if (item == null || ViewModel == null) return;
				await ViewModel.OnItemTapped(item);
			}
			catch (Exception x)
			{
				Util.Log(x);
			}
		}

		protected virtual async void ListViewRefreshRequested(object sender, PullToRefreshRequestedEventArgs e)
		{
			try
			{
				var list = sender as Telerik.XamarinForms.DataControls.RadListView;
				var okay = await ViewModel.OnRefreshRequested(list, e);
				// If the view model does not handle the request (returns false), it falls back to
				// a plain refresh.
				if (!okay) await ViewModel.OnRefresh();
				// Ends the refresh indicator in either case; this is skipped when the sender is
				// not a RadListView.
				list?.EndRefresh(true);
			}
			catch (Exception x)
			{
				Util.Log(x);
			}
		}

		protected virtual async void ListViewLoadOnDemand(object sender, EventArgs e)
		{
			try
			{
				var list = sender as Telerik.XamarinForms.DataControls.RadListView;
				await ViewModel.OnLoadOnDemand(list);
			}
			catch (Exception x)
			{
				Util.Log(x);
			}
		}

		protected virtual async void ListViewItemSwipeCompleted(object sender, ItemSwipeCompletedEventArgs e)
		{
			try
			{
				(sender as Telerik.XamarinForms.DataControls.RadListView)?.EndItemSwipe(true);

				// Swipes need a 70-unit offset: 85 triggers the left-swipe action, -85 the
				// right-swipe action, and -30 does neither.
				if (e.Offset >= 70d)
					await ViewModel.OnListItemLeftSwipe(e.Item);
				else if (e.Offset <= -70d)
					await ViewModel.OnListItemRightSwipe(e.Item);
			}
			catch (Exception x)
			{
				Util.Log(x);
			}
		}

		protected override void OnDisappearing()
		{
			var can = ViewModel?.CanSave;
		}
	}
}
