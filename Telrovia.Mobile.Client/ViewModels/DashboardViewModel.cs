/*
 * Shows appointment statistics for one selected day and offers commands that open other pages.
 * Initialize, OnRefresh and the two date commands all go through LoadItems, which asks the API for
 * the stats of CurrentDate and replaces AppointmentStats with them in sorted order. The report
 * commands build a ReportModel for today or yesterday and pass it to Util.OpenPage, while the
 * remaining commands open pages with no parameters. The settings gear is offered only when the
 * current account has sub-accounts.
 */
using Telrovia.Common;
using Telrovia.Common.Lookups;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client.Helpers;
using Telrovia.Mobile.Client.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
    public class DashboardViewModel : PageViewModelBase<ModelBase>
    {
        public override ViewModelType ViewModelType => ViewModelType.Dashboard;
        private ObservableCollection<StatItem> _appointmentStats = null;
        public ObservableCollection<StatItem> AppointmentStats
        {
            // Created on first read so bindings never see null; LoadItems clears and refills this
            // same instance instead of assigning a new one.
            get => _appointmentStats ?? (_appointmentStats = new ObservableCollection<StatItem>());
            set => SetProperty(ref _appointmentStats, value);
        }

        /// <summary>
        /// Date only, starting at today; the date commands move it by whole days.
        /// </summary>
        private DateTime _currentDate = DateTime.Now.Date;
        public DateTime CurrentDate { get => _currentDate; set => SetProperty(ref _currentDate, value); }

        public override async Task Initialize(long? documentId, object param, ContentPage page)
        {
            await base.Initialize(documentId, param, page);
            await LoadItems();
        }

        public override bool SupportsGear => Util.Current.HasSubAccounts;
        public override string GearToolbarText => "Settings";
        public override async Task OnGear()
        {
            await Util.OpenPage(GenericItemType.Settings);
        }

        public override async Task OnRefresh()
        {
            await LoadItems();
        }

        private async Task LoadItems()
        {
            try
            {
                IsRefreshing = true;

                using (new LoadingHelper(this))
                {
                    var getApptsResult = await Util.Api.GetAppointmentStats(CurrentDate);

                    // On a failed result the old stats stay in place, because Clear runs only
                    // after success.
                    if (getApptsResult.Success)
                    {
                        AppointmentStats.Clear();

                        // Sorted by Value, with Category breaking ties: values 3, 1, 3 with
                        // categories B, A, A come out as (1,A), (3,A), (3,B). ToArray finishes the
                        // sort before the collection is filled.
                        foreach (var item in getApptsResult.Model.OrderBy(stat => stat.Value).ThenBy(stat => stat.Category).ToArray())
                            AppointmentStats.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                Util.Log(e);
            }
            finally
            {
                // Cleared in finally so an exception still ends the refreshing state.
                IsRefreshing = false;
            }
        }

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

        /// <summary>
        /// Takes yesterday from the device clock, not from CurrentDate, so the day picked on the
        /// dashboard is ignored. Start and end are the same day, sorted ascending on the named
        /// field.
        /// </summary>
        public ICommand YesterdaysResultCommand => new Command(async () =>
        {
            await Util.OpenPage(GenericItemType.ReportViewer, new ReportModel()
            {
                StartDate = DateTime.Now.Date.AddDays(-1),
                EndDate = DateTime.Now.Date.AddDays(-1),
                ReportTypeId = ReportType.CondensedResults,
                SortField1 = "Appointment date/time",
                SortField1Descending = false
            });
        });

        /// <summary>
        /// Builds the same kind of model as the yesterday command but for today, and opens the
        /// Report page instead of ReportViewer.
        /// </summary>
        public ICommand TodaysResultCommand => new Command(async () =>
        {
            await Util.OpenPage(GenericItemType.Report, new ReportModel()
            {
                StartDate = DateTime.Now.Date,
                EndDate = DateTime.Now.Date,
                ReportTypeId = ReportType.CondensedResults,
                SortField1 = "Appointment date/time",
                SortField1Descending = false
            });
        });

        /// <summary>
        /// Covers today only and sets no sort field.
        /// </summary>
        public ICommand AccountUsageCommand => new Command(async () =>
        {
            await Util.OpenPage(GenericItemType.ReportViewer, new ReportModel()
            {
                StartDate = DateTime.Now.Date,
                EndDate = DateTime.Now.Date,
                ReportTypeId = ReportType.AccountUsageReport
            });
        });

        /// <summary>
        /// Opens the report page with no preset model.
        /// </summary>
        public ICommand RunAReportCommand => new Command(async () =>
        {
            await Util.OpenPage(GenericItemType.Report);
        });

        public ICommand QueueStatusCommand => new Command(async () =>
        {
            await Util.OpenPage(GenericItemType.Queue);
        });

        public ICommand AppointmentsCommand => new Command(async () =>
        {
            await Util.OpenPage(GenericItemType.AppointmentBrowser);
        });

        public ICommand InstantMessageCommand => new Command(async () =>
        {
            await Util.OpenPage(GenericItemType.InstantMessage);
        });
    }
}
