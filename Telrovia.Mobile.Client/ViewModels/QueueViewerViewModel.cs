/*
 * Shows the server's delivery queue as a list filled in pages of 25, and lets the user complete or
 * resend entries one at a time by swiping or all at once from the toolbar. OnRefresh resets the
 * page counter, the server total and the list, then LoadItems fetches page zero. Load-on-demand
 * goes through LoadMore, which advances the page only while HasMoreItems holds, and both paging
 * checks read the shared server total. Each action calls the API first and only then rewrites the
 * row's status text and delivery status, so a failed call, logged by the catch, leaves the row as
 * it was.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Api.Enums;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
	public class QueueViewerViewModel : PageViewModelBase<ObservableCollection<QueueItemViewModel>>
	{
		private int _page;
		private const int ITEMS_PER_PAGE = 25;
		private long _totalItems;

		private bool _hasItems;

		public override async Task Initialize(long? documentId, object param, ContentPage page)
		{
			await base.Initialize(documentId, param, page);
			await OnRefresh();
		}

		public override async Task OnRefresh()
		{
			try
			{
				// Zeroing the total first makes HasMoreItems return false until LoadItems reads a
				// new total, so load-on-demand does not page on stale counts.
				_totalItems = 0;
				_page = 0;
				Items.Clear();
				using (new Helpers.LoadingHelper(this))
				{
					await LoadItems();
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		public override async Task OnLoadOnDemand(RadListView listView)
		{
			try
			{
				if (HasMoreItems)
				{
					await LoadMore();
				}
				// Load-on-demand is switched off after a page has loaded, or at once when there
				// are no more items.
				listView.IsLoadOnDemandActive = false;
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		public override async Task OnListItemLeftSwipe(object item)
		{
			try
			{
				await base.OnListItemLeftSwipe(item);
				if (!(item is QueueItemViewModel model)) return;

				await Util.Api.Complete(model.Item.UniqueId);
				model.Item.LastResultText = "Manual Complete";
				model.Item.DeliveryStatusId = (int)DeliveryStatus.Completed;
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		public override async Task OnListItemRightSwipe(object item)
		{
			try
			{
				await base.OnListItemRightSwipe(item);
				if (!(item is QueueItemViewModel model)) return;

				await Util.Api.SendNow(model.Item.UniqueId);
				model.Item.LastResultText = "Send Now";
				model.Item.DeliveryStatusId = (int)DeliveryStatus.Waiting;
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		#region Toolbar actions
		public override bool SupportsTest => true;

		public override string TestToolbarText => "Complete";

		public override async Task OnTest()
		{
			try
			{
				if (await Util.ShowQuestion("Complete all queue items?"))
				{
					await Util.Api.CompleteAll();
					// Only rows already loaded into Items are updated here; later pages come from
					// the server as they are fetched.
					foreach (var item in Items)
					{
						item.Item.LastResultText = "Manual Complete";
						item.Item.DeliveryStatusId = (int)DeliveryStatus.Completed;
					}
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		public override bool SupportsLightening => true;

		public override string LighteningToolbarText => "Send Now";

		public override async Task OnLightening()
		{
			try
			{
				if (await Util.ShowQuestion("Send all queue items now?"))
				{
					await Util.Api.SendNowAll();
					foreach (var item in Items)
					{
						item.Item.LastResultText = "Send Now";
						item.Item.DeliveryStatusId = (int)DeliveryStatus.Waiting;
					}
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}
		#endregion

		#region Responses
		/// <summary>
		/// Pages are zero-based, so (_page + 1) * 25 is the number of rows requested so far. With a
		/// total of 60, page 0 gives 35 and page 1 gives 10, both above zero, while page 2 gives
		/// -15, so loading stops after three pages.
		/// </summary>
		public bool HasMoreItems => (_totalItems - ((_page + 1) * ITEMS_PER_PAGE)) > 0;
		public ObservableCollection<QueueItemViewModel> Items => Item;

		public bool HasItems
		{
			get => _hasItems;
			set => SetProperty(ref _hasItems, value);
		}
		#endregion

		#region Overrides

		#region Item tapped
		public override async Task OnItemTapped(object item)
		{
			try
			{
				// Opens the appointment detail only for a queue row whose NotifyAppointmentId is
				// set and non-zero; any other tap does nothing.
				if (!(!(item is QueueItemViewModel model) || model.Item?.NotifyAppointmentId == null ||
				      model.Item?.NotifyAppointmentId == 0))
				{
					await Util.OpenDocument(GenericItemType.AppointmentDetail, model.Item.NotifyAppointmentId.Value);
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}
		#endregion

		public async Task LoadMore()
		{
			try
			{
				if (HasMoreItems)
				{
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
				IsRefreshing = true;

				var results = await Util.Api.GetQueue(_page, ITEMS_PER_PAGE);
				if (results.Success)
				{
					// The total is taken only from a non-empty page; an empty or unsuccessful
					// response leaves the earlier total and the list as they were, and HasItems is
					// still recomputed below.
					if (results.Model?.Items?.Length > 0)
					{
						_totalItems = results.Model.Total;
						foreach (var item in results.Model?.Items)
						{
							Items.Add(new QueueItemViewModel { Item = item });
						}
					}
				}

				HasItems = Items.Count > 0;
				IsRefreshing = false;
			}
			catch (Exception e)
			{
				Util.Log(e);
				IsRefreshing = false;
			}
		}

		public override ViewModelType ViewModelType { get; } = ViewModelType.Queue;
		#endregion
	}
}
