/*
 * List page model driven by the NavItem passed to its constructor, which supplies its title and
 * view model type. Tapping a GenericItem opens the NavItem's page for that item's id, and the New
 * button opens the same page with true as the second argument. Initialize and OnRefresh both call
 * LoadItems, which only yields and adds nothing to Items.
 */
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client.Models;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
    public class ItemsViewerViewModel : PageViewModelBase<ObservableCollection<GenericListItem>>
    {
        public ItemsViewerViewModel(NavItem navItem)
        {
            NavItem = navItem;
        }

        /// <summary>
        /// Falls back to None when no NavItem was given.
        /// </summary>
        public override ViewModelType ViewModelType => NavItem?.ViewModelType ?? ViewModelType.None;
        public string Title => NavItem?.Text;

        public ObservableCollection<GenericListItem> Items => this.Item;
        public override bool SupportsNew => true;
        public override bool SupportsRefresh => true;

        private NavItem _navItem;
        public NavItem NavItem { get => _navItem; set => SetProperty(ref _navItem, value); }

        public override async Task Initialize(long? documentId, object param, ContentPage page)
        {
            await base.Initialize(documentId, param, page);
            await LoadItems();
        }

        public async Task LoadItems()
        {
            await Task.Delay(0);
        }

        public override async Task OnNew()
        {
            await Util.OpenPage(NavItem, true);
        }

        public override async Task OnItemTapped(object item)
        {
            // Taps on anything other than a GenericItem are ignored.
            if (!(item is GenericItem genericItem))
                return;

            await Util.OpenPage(NavItem, genericItem.Id);
        }

        public override async Task OnRefresh()
        {
            await LoadItems();
        }
    }
}
