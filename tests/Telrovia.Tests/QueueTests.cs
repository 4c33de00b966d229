/*
 * Checks the queue viewer's paged list, its swipe actions and the toolbar actions that apply to
 * all items, comparing rows with Server.Store.QueueItems. OpenQueue signs in, opens the page and
 * fills the _page, _model and _list fields that every test uses, so it must run first. It returns
 * once a first page of 25 rows has loaded. OnServer reads a row's result text and status from the
 * store under its lock, so tests see what a swipe or toolbar action actually changed on the
 * server.
 */
using System.Linq;
using Telerik.XamarinForms.DataControls;
using Telrovia.Mobile.Client;
using Telrovia.Mobile.Client.Pages;
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Telrovia.Tests
{
    // Jobs 11, 12 and 13: the message queue, swipes and the toolbar's all-item actions.
    public class QueueTests : AppTest
    {
        private QueueViewerPage _page;
        private QueueViewerViewModel _model;
        private RadListView _list;

        private void OpenQueue()
        {
            SignIn();
            Menu("Queue Status");
            _page = Page<QueueViewerPage>();
            _model = ViewModel<QueueViewerViewModel>(_page);
            _list = Find<RadListView>(_page, l => true);
            // The first load holds 25 rows, and the store must hold more for the load-on-demand
            // checks.
            WaitUntil(() => _model.Items.Count == 25, "the first page");
        }

        private (string Text, int Status) OnServer(QueueItemViewModel row)
        {
            lock (Server.Store)
            {
                // Rows are matched to store items by UniqueId.
                var item = Server.Store.QueueItems.Single(q => q.Item.UniqueId == row.Item.UniqueId).Item;
                return (item.LastResultText, item.DeliveryStatusId);
            }
        }

        [Fact]
        public void TheQueueListsTheAccountsItemsAndLoadsMoreOnDemand()
        {
            OpenQueue();
            var account = On(() => Util.Current.Api.CurrentAccountId);
            var mine = Server.Store.QueueItems.Where(q => q.AccountId == account).Select(q => q.Item.UniqueId).ToList();
            // Scrolling to the end loads the rest of the items; a second scroll must then find
            // load-on-demand switched off.
            Do(() => _list.ScrollToEnd());
            WaitUntil(() => _model.Items.Count == mine.Count, "the rest");
            Do(() => _list.ScrollToEnd());
            Assert.False(On(() => _list.IsLoadOnDemandActive));
            // Both lists are compared sorted, since list order is not under test here.
            Assert.Equal(mine.OrderBy(i => i), On(() => _model.Items.Select(i => i.Item.UniqueId).OrderBy(i => i)));
            Assert.Contains(On(() => Find<Label>(_page).Select(l => l.Text)), t => t != null && t.StartsWith("UPDATED < "));
            Do(() => _list.PullToRefresh());
            // Pull-to-refresh reloads only the first page of 25 rows.
            WaitUntil(() => _model.Items.Count == 25 && !_list.IsRefreshing, "the list reloaded from its first page");

            var row = On(() => _model.Items[0]);
            Do(() => _list.TapItem(row));
            var detail = ViewModel<AppointmentDetailViewModel>(Page<AppointmentDetailPage>());
            // Tapping a row opens the appointment detail for that item's appointment.
            WaitUntil(() => detail.Item?.NotifyAppointmentId == row.Item.NotifyAppointmentId, "the item's appointment");
        }

        [Fact]
        public void SwipingCompletesOrSendsNowAndAShortSwipeDoesNothing()
        {
            OpenQueue();
            var rows = On(() => _model.Items.Take(3).ToArray());
            var before = OnServer(rows[2]);

            // A 70-point swipe right completes the row (status 3), and 70 left sends it now
            // (status 1); 69 either way is too short and must change nothing.
            Do(() => _list.SwipeItem(rows[0], 70));
            WaitUntil(() => rows[0].Item.LastResultText == "Manual Complete", "the completed row");
            Assert.Equal(("Manual Complete", 3), OnServer(rows[0]));
            Assert.Contains("Manual Complete", On(() => Find<Label>(_page).Select(l => l.Text)));

            Do(() => _list.SwipeItem(rows[1], -70));
            WaitUntil(() => rows[1].Item.LastResultText == "Send Now", "the sent row");
            Assert.Equal(("Send Now", 1), OnServer(rows[1]));

            Do(() => _list.SwipeItem(rows[2], 69));
            Do(() => _list.SwipeItem(rows[2], -69));
            Do(() => { });
            // The third row's server text and status must be the same as they were before the
            // short swipes.
            Assert.Equal(before, OnServer(rows[2]));
        }

        [Fact]
        public void CompleteAllAndSendAllAskFirst()
        {
            OpenQueue();
            var account = On(() => Util.Current.Api.CurrentAccountId);
            // Reads the distinct result texts of the account's items under the store's lock.
            string[] Texts() { lock (Server.Store) return Server.Store.QueueItems.Where(q => q.AccountId == account).Select(q => q.Item.LastResultText).Distinct().ToArray(); }

            // Answering No leaves every item untouched.
            Phone.Answer = d => "No";
            Toolbar(_page, "Complete");
            WaitUntil(() => Phone.Dialogs.Count == 1, "the question");
            Assert.Equal("Complete all queue items?", Phone.Dialogs[0].Message);
            Assert.DoesNotContain("Manual Complete", Texts());

            Phone.Answer = d => "Yes";
            Toolbar(_page, "Send Now");
            // With Yes, every item is sent now, first on the server and then in the rows; Complete
            // follows while Yes is still the scripted answer.
            WaitUntil(() => Texts().SequenceEqual(new[] { "Send Now" }), "every item sent now");
            WaitUntil(() => _model.Items.All(i => i.Item.LastResultText == "Send Now"), "the rows sent now");
            Toolbar(_page, "Complete");
            WaitUntil(() => Texts().SequenceEqual(new[] { "Manual Complete" }), "every item completed");
        }
    }
}
