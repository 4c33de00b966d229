/*
 * Shows a paged list of appointments for one day, starting at today. Initialize and both date
 * commands call OnRefresh, which resets the page counter, the total and the list. LoadItems then
 * asks the API for page _page of ItemsPerPage items and appends them. The list's load-on-demand
 * and LoadMore advance _page and append the next page while HasMoreItems holds. _page, _totalItems
 * and Items are shared state, and OnRefresh must clear them before a new load so pages from
 * another date are not mixed in.
 */
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
    public class AppointmentsBrowserViewModel : PageViewModelBase<ObservableCollection<AppointmentListItemViewModel>>
    {
        /// <summary>
        /// Date part only, so the date commands step by whole days from midnight; this value is
        /// what the API is queried with.
        /// </summary>
        private DateTime _currentDate = DateTime.Now.Date;

        private int _page = 0;
        private const int ItemsPerPage = 25;
        private long _totalItems = 0;
        private bool _hasItems = false;
        /// <summary>
        /// True while items exist beyond the loaded pages: with 60 in total, page 0 gives 60 - 25 =
        /// 35 &gt; 0, page 1 gives 60 - 50 = 10 &gt; 0, and page 2 gives 60 - 75 &lt; 0, so three
        /// pages get loaded.
        /// </summary>
        public bool HasMoreItems => _totalItems - ((_page + 1) * ItemsPerPage) > 0;
        public override ViewModelType ViewModelType { get; } = ViewModelType.AppointmentBrowser;

        /// <summary>
        /// Alias for the base Item collection; LoadItems appends to it and OnRefresh clears it.
        /// </summary>
        public ObservableCollection<AppointmentListItemViewModel> Items => this.Item;
        public bool HasItems { get => _hasItems; set => SetProperty(ref _hasItems, value); }

        public override async Task Initialize(long? documentId, object param, ContentPage page)
        {
            await base.Initialize(documentId, param, page);
            await OnRefresh();
        }

        public DateTime CurrentDate { get => _currentDate; set => SetProperty(ref _currentDate, value); }

        public override async Task OnRefresh()
        {
            try
            {
                // Reset before loading so LoadItems requests page 0 and HasMoreItems reflects only
                // the new date's total.
                _totalItems = 0;
                _page = 0;
                Items.Clear();

                using (new LoadingHelper(this))
                    await LoadItems();
            }
            catch (Exception e)
            {
                Util.Log(e);
            }
        }

        public override async Task OnItemTapped(object item)
        {
            try
            {
                var viewModel = item as AppointmentListItemViewModel;
                var notifyAppointmentId = viewModel?.Item?.NotifyAppointmentId;

                // A null or zero id is treated as having no detail page to open.
                if (viewModel == null || notifyAppointmentId == null || notifyAppointmentId == 0)
                    return;

                await Util.OpenDocument(GenericItemType.AppointmentDetail, viewModel.Item.NotifyAppointmentId);
            }
            catch (Exception e)
            {
                Util.Log(e);
            }
        }

        public override async Task OnLoadOnDemand(Telerik.XamarinForms.DataControls.RadListView listView)
        {
            try
            {
                if (HasMoreItems)
                {
                    await LoadMore();
                }
                // Load-on-demand is switched off after a page was fetched, or at once when nothing
                // remains.
                listView.IsLoadOnDemandActive = false;
            }
            catch (Exception e)
            {
                Util.Log(e);
            }
        }

        public async Task LoadMore()
        {
            try
            {
                // Checked again here because LoadMore is public and can be called apart from
                // OnLoadOnDemand.
                if (HasMoreItems)
                {
                    // Incremented before LoadItems, which reads _page to choose the page to
                    // request.
                    _page++;
                    await LoadItems();
                }
            }
            catch (Exception e)
            {
                Util.Log(e);
            }
        }

        private async Task LoadItems()
        {
            try
            {
                // Set here and cleared in finally, so a failed request still ends the refreshing
                // state.
                IsRefreshing = true;

                var getApptsResult = await Util.Api.GetAppointments(CurrentDate, _page, ItemsPerPage);

                if (getApptsResult.Success)
                {
                    // A missing or empty page leaves _totalItems unchanged, so right after a
                    // refresh it stays 0 and HasMoreItems stays false.
                    if (getApptsResult.Model?.Items?.Length > 0)
                    {
                        _totalItems = getApptsResult.Model.Total;

                        foreach (var item in getApptsResult.Model?.Items)
                            Items.Add(new AppointmentListItemViewModel() { Item = item });
                    }
                }

                // Counted over the whole collection rather than this page, so an empty later page
                // keeps HasItems true.
                HasItems = Items.Count > 0;
            }
            catch (Exception e)
            {
                Util.Log(e);
            }
            finally
            {
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// A new Command is built on each read of the property; each run moves one day back and
        /// reloads from page 0.
        /// </summary>
        public ICommand DateBackCommand => new Command(async () =>
        {
            CurrentDate = CurrentDate.AddDays(-1);
            await OnRefresh();
        });

        public ICommand DateForwardCommand => new Command(async () =>
        {
            CurrentDate = CurrentDate.AddDays(1);
            await OnRefresh();
        });

    }
}
