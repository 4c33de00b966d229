/*
 * Central app-wide helper for the mobile client, created once by Initialize and reached through
 * the static Current. It owns the lazily built ClientService and reacts to its events. Loading
 * counts drive the shared busy flag on the XAML helper resource, login starts an inactivity
 * keep-alive timer, and logout swaps the root page back to a LoginPage. All OpenPage and
 * OpenDocument overloads resolve a NavItem and funnel into one method, which picks a page, pushes
 * it onto the detail stack of Main and then initializes it. The class also supplies alert dialogs,
 * analytics events, remote logging, icon lookups for status codes and the field lists used by
 * reports and instant messages.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client.Contracts;
using Telrovia.Mobile.Client.Models;
using Telrovia.Mobile.Client.Pages;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Telrovia.Mobile.Client
{
    /// <summary>
    /// Holds per-session state for the running app; only one instance is meant to be current, the
    /// one stored by Initialize.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Created on first read of Api, which is also where its event handlers are attached; go
        /// through Api rather than this field so the handlers are in place.
        /// </summary>
        ClientService _api;
        MainPage _main;
        /// <summary>
        /// Number of API loads in flight, raised by LoadingStarted and lowered by LoadingFinished;
        /// IsLoading is true while it is above zero.
        /// </summary>
        int _loadingCounter;
        private XamlHelper _xHelper;
        private INativeService _nativeService;
        /// <summary>
        /// This and the three field arrays below are filled on first read of the matching property
        /// and are never rebuilt afterwards.
        /// </summary>
        private NavItem[] _navItems;
        private FieldDetail[] _reportFields;
        private FieldDetail[] _reportSortFields;
        private FieldDetail[] _instantMessageFields;
        /// <summary>
        /// Set only by Initialize; Current returns null until then.
        /// </summary>
        private static Util _current;

        public bool HasFullPermissions { get; set; } = true;

        /// <summary>
        /// Filled by UpdateAccountAuths before the settings page opens; that method replaces the
        /// instance, so code holding an earlier reference keeps the old, cleared collection.
        /// </summary>
        public ObservableCollection<AuthAccount> AuthAccounts { get; private set; } = new ObservableCollection<AuthAccount>();

        /// <summary>
        /// Recomputes the orientation flags on the XAML helper whenever any device info property
        /// changes, not only the orientation.
        /// </summary>
        public Util()
        {
            Device.Info.PropertyChanged += (sender, args) =>
            {
                // The two flags are computed separately, so an orientation in neither list, such
                // as Other, leaves both false and both stack orientations Horizontal. Example:
                // LandscapeLeft gives IsLandscape true, IsPortrait false, VertIfLandscape Vertical
                // and VertIfPortrait Horizontal.
                XHelper.IsLandscape = Device.Info.CurrentOrientation == DeviceOrientation.Landscape || Device.Info.CurrentOrientation == DeviceOrientation.LandscapeLeft || Device.Info.CurrentOrientation == DeviceOrientation.LandscapeRight;
                XHelper.IsPortrait = Device.Info.CurrentOrientation == DeviceOrientation.Portrait || Device.Info.CurrentOrientation == DeviceOrientation.PortraitDown || Device.Info.CurrentOrientation == DeviceOrientation.PortraitUp;
                XHelper.VertIfLandscape = XHelper.IsLandscape ? StackOrientation.Vertical : StackOrientation.Horizontal;
                XHelper.VertIfPortrait = XHelper.IsPortrait ? StackOrientation.Vertical : StackOrientation.Horizontal;
            };
        }

        /// <summary>
        /// Created on first read and reused, so NavToMain and the detail navigation stack always
        /// refer to the same page instance.
        /// </summary>
        public MainPage Main
        {
            get
            {
                return _main ?? (_main = new MainPage());
            }
        }

        /// <summary>
        /// Set by Initialize; NavTopTo writes the root page through it.
        /// </summary>
        public Application App { get; private set; }

        public bool IsLoggedIn { get; set; }

        /// <summary>
        /// When true, ShowMessage skips the alert and ShowQuestion answers true without asking.
        /// </summary>
        public bool TestMode
        {
            get
            {
                return XHelper.TestMode;
            }
        }

        /// <summary>
        /// The application's current root page, which hosts every alert shown by this class.
        /// </summary>
        public Page ActivePage
        {
            get
            {
                return Application.Current.MainPage;
            }
        }

        /// <summary>
        /// Resolved from DependencyService on first use and cached after that.
        /// </summary>
        public INativeService Native
        {
            get
            {
                return _nativeService ?? (_nativeService = DependencyService.Get<INativeService>());
            }
        }

        /// <summary>
        /// Built once from GetCustomFields with contact and appointment custom fields plus Group,
        /// Status and the None entry; GetCustomFields explains the ordering.
        /// </summary>
        public FieldDetail[] ReportFields
        {
            get
            {
                return _reportFields ?? (_reportFields = GetCustomFields(CustomFieldType.Contacts | CustomFieldType.Appointments | CustomFieldType.None | CustomFieldType.Group | CustomFieldType.Status).ToArray());
            }
        }

        /// <summary>
        /// Same custom fields as ReportFields, but with the fixed reporting sort columns in place
        /// of Group and Status.
        /// </summary>
        public FieldDetail[] ReportSortFields
        {
            get
            {
                return _reportSortFields ?? (_reportSortFields = GetCustomFields(CustomFieldType.Contacts | CustomFieldType.Appointments | CustomFieldType.None | CustomFieldType.ReportingSortFields).ToArray());
            }
        }

        /// <summary>
        /// Custom fields plus Group but without Status; cached like the other field lists.
        /// </summary>
        public FieldDetail[] InstantMessageFields
        {
            get
            {
                return _instantMessageFields ?? (_instantMessageFields = GetCustomFields(CustomFieldType.Contacts | CustomFieldType.Appointments | CustomFieldType.None | CustomFieldType.Group).ToArray());
            }
        }

        public static double OsVersion { get; set; }

        public static string AppVersion { get; set; }

        /// <summary>
        /// Copied from the login response in LoggedIn and read by BuildNavItems to decide whether
        /// Settings is listed.
        /// </summary>
        public bool HasSubAccounts { get; private set; }

        /// <summary>
        /// Stack of the Detail page of Main, which OpenPage pushes onto and ResetToDashboard pops
        /// from; NavTopTo replaces the root page instead and does not use this stack.
        /// </summary>
        private INavigation Navigation
        {
            get
            {
                return Main.Detail.Navigation;
            }
        }

        /// <summary>
        /// Built on first read and cached; the value of HasSubAccounts at that moment decides
        /// whether Settings appears, and a later login does not rebuild the list.
        /// </summary>
        public NavItem[] NavItems
        {
            get
            {
                return _navItems ?? (_navItems = BuildNavItems());
            }
        }

        public static Util Current
        {
            get
            {
                return _current;
            }
        }

        /// <summary>
        /// Looks up the XamlHelper stored under the "XHelper" application resource key. A found
        /// instance is cached; if none is found, null is returned and the lookup runs again on the
        /// next read.
        /// </summary>
        public XamlHelper XHelper
        {
            get
            {
                if (_xHelper != null)
                {
                    return _xHelper;
                }
                object resource;
                Application.Current.Resources.TryGetValue("XHelper", out resource);
                _xHelper = resource as XamlHelper;
                return _xHelper;
            }
        }

        /// <summary>
        /// Reads false and ignores writes while no XAML helper resource is available.
        /// </summary>
        private bool IsLoading
        {
            get
            {
                return XHelper?.IsLoading ?? false;
            }
            set
            {
                if (XHelper != null)
                {
                    XHelper.IsLoading = value;
                }
            }
        }

        /// <summary>
        /// Handlers are attached only here, once, when the service is created; each LoadingStarted
        /// needs a matching LoadingFinished for the busy flag to clear.
        /// </summary>
        public ClientService Api
        {
            get
            {
                if (_api != null)
                {
                    return _api;
                }
                _api = new ClientService();
                _api.LoadingStarted += LoadingStarted;
                _api.LoadingFinished += LoadingFinished;
                _api.LoggedIn += LoggedIn;
                _api.LoggedOut += LoggedOut;
                _api.OnException += ApiExceptionHandler;
                return _api;
            }
        }

        /// <summary>
        /// Must run before Current is used. A freshly built Util has IsLoggedIn false, so the root
        /// page is always set to a new LoginPage here; any exception is logged through the new
        /// instance.
        /// </summary>
        public static void Initialize(CoreApp coreApp)
        {
            try
            {
                _current = new Util() { App = coreApp };
                if (!_current.IsLoggedIn)
                {
                    _current.NavTopTo(new LoginPage());
                }
            }
            catch (Exception ex)
            {
                Util.Current.Log(ex);
            }
        }

        /// <summary>
        /// Interlocked keeps concurrent start events from losing counts, so two overlapping calls
        /// give a counter of 2 and IsLoading stays true until both have finished.
        /// </summary>
        void LoadingStarted(object sender, EventArgs e)
        {
            Interlocked.Increment(ref _loadingCounter);
            IsLoading = _loadingCounter > 0;
        }

        void LoadingFinished(object sender, EventArgs e)
        {
            Interlocked.Decrement(ref _loadingCounter);
            // Clamps at zero so an unmatched finish event cannot leave the counter negative, which
            // would let the next start leave IsLoading false. Example: counter 0, a finish gives
            // -1, which is reset to 0, then one start gives 1 and IsLoading true.
            if (_loadingCounter < 0)
            {
                _loadingCounter = 0;
            }
            IsLoading = _loadingCounter > 0;
        }

        /// <summary>
        /// Marks the session active, records the login event with the user name, and copies
        /// HasSubAccounts from the response, so a NavItems list built after this includes Settings
        /// for accounts with sub-accounts.
        /// </summary>
        void LoggedIn(object sender, LoggedInEventArgs e)
        {
            try
            {
                IsLoggedIn = true;
                TrackEvent(EventType.LogInSuccess);
                HasSubAccounts = e.Response.HasSubAccounts;
                // This returns true while signed in, so the timer ends once signed out and each
                // login starts a new one.
                Device.StartTimer(TimeSpan.FromSeconds(5), () =>
                {
                    // Every five seconds, if the service reports no activity for more than five
                    // minutes, a no-op call is sent on the thread pool. Example: last active 6
                    // minutes ago gives 6 > 5, so Noop runs; at 4 minutes nothing is sent.
                    if (DateTime.Now.Subtract(Api.LastActive).TotalMinutes > 5)
                    {
                        Task.Run(async () =>
                        {
                            await Api.Noop();
                        });
                    }
                    return IsLoggedIn;
                });
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        /// <summary>
        /// Clears the login flag, which also stops the keep-alive timer at its next tick, and
        /// replaces the root page with a new LoginPage.
        /// </summary>
        void LoggedOut(object sender, EventArgs e)
        {
            try
            {
                IsLoggedIn = false;
                NavTopTo(new LoginPage());
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        /// <summary>
        /// Sends exceptions raised inside the API client to the same remote log as every other
        /// error.
        /// </summary>
        void ApiExceptionHandler(object sender, ApiExceptionEventArgs e)
        {
            Log(e.Exception);
        }

        /// <summary>
        /// Makes the shared Main page the root, replacing whatever root is shown, such as the login
        /// page.
        /// </summary>
        public void NavToMain()
        {
            NavTopTo(Main);
        }

        /// <summary>
        /// Replaces the application's root page outright; the detail stack of the previous root is
        /// left as it was.
        /// </summary>
        public void NavTopTo(Page page)
        {
            App.MainPage = page;
        }

        /// <summary>
        /// Pops the detail stack without animation until its top page is a DashboardPage, leaving
        /// that page and everything below it in place. Any exception from the stack calls is logged
        /// rather than thrown.
        /// </summary>
        public async Task ResetToDashboard()
        {
            try
            {
                while (!(Navigation.NavigationStack.ElementAt(Navigation.NavigationStack.Count - 1) is DashboardPage))
                {
                    await Navigation.PopAsync(false);
                }
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        /// <summary>
        /// Pushes a page onto the detail stack, first closing the side menu unless closePresenter
        /// is false; a failed push is logged.
        /// </summary>
        async Task NavDetailTo(Page page, bool closePresenter = true)
        {
            try
            {
                // Closing the menu is best effort: a failure here is swallowed so that the push
                // below still runs.
                try
                {
                    if (closePresenter)
                    {
                        Main.IsPresented = false;
                    }
                }
                catch (Exception)
                {

                }

                await Navigation.PushAsync(page);
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        /// <summary>
        /// Shows a one-button alert on the active root page; errors are logged and never reach the
        /// caller.
        /// </summary>
        public async Task ShowMessage(string message, string title = "TelroviaVoice")
        {
            try
            {
                if (TestMode)
                {
                    return;
                }
                await ActivePage.DisplayAlert(title, message, "OK");
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        /// <summary>
        /// Returns the configured item for the type, or a new unlisted item with SupportsList
        /// false, so OpenPage treats that type as a single page rather than a list.
        /// </summary>
        NavItem GetNavItem(ViewModelType type)
        {
            var item = NavItems.FirstOrDefault(ni => ni.ViewModelType == type);
            if (item != null)
            {
                return item;
            }
            return new NavItem() { SupportsList = false, ViewModelType = type };
        }

        /// <summary>
        /// The OpenPage and OpenDocument overloads only resolve a NavItem, converting a
        /// GenericItemType with Convert where one is given, and forward to the four-argument
        /// OpenPage. OpenPage overloads pass no document id, while OpenDocument overloads pass one.
        /// </summary>
        public async Task OpenPage(GenericItemType type, object param = null)
        {
            await OpenPage(GetNavItem(type.Convert()), param: param);
        }

        public async Task OpenPage(NavItem navItem, object param = null)
        {
            await OpenPage(navItem, null, false, param);
        }
        
        public async Task OpenPage(ViewModelType type, bool isNew, object param = null)
        {
            await OpenPage(GetNavItem(type), null, isNew, param);
        }
        
        public async Task OpenPage(GenericItemType type, bool isNew, object param = null)
        {
            await OpenPage(GetNavItem(type.Convert()), null, isNew, param);
        }

        public async Task OpenPage(NavItem navItem, bool isNew, object param = null)
        {
            await OpenPage(navItem, null, isNew, param);
        }
        
        public async Task OpenDocument(ViewModelType type, long documentId, object param = null)
        {
            await OpenPage(GetNavItem(type), documentId, false, param);
        }
        
        public async Task OpenDocument(GenericItemType type, long documentId, object param = null)
        {
            await OpenPage(GetNavItem(type.Convert()), documentId, false, param);
        }

        public async Task OpenDocument(NavItem navItem, long documentId, object param = null)
        {
            await OpenPage(navItem, documentId, false, param);
        }
        
        public async Task OpenDocument(ViewModelType type, long documentId, bool isNew, object param = null)
        {
            await OpenPage(GetNavItem(type), documentId, isNew, param);
        }

        /// <summary>
        /// Chooses a page, pushes it onto the detail stack, then calls its Initialize with the
        /// document id and parameter. Example: a Report item with no id opens a ReportPage
        /// initialized with null; OpenDocument with id 42 on the same type also reaches the switch
        /// below and passes 42. Errors anywhere are logged.
        /// </summary>
        public async Task OpenPage(NavItem navItem, long? documentId, bool isNew, object param)
        {
            try
            {
                ContentPageBase page;
                // The list viewer is used only for a list-capable item with no document id that is
                // not new. Every item from BuildNavItems and every fallback from GetNavItem has
                // SupportsList false, so this branch needs a NavItem that sets it to true.
                if (navItem.SupportsList && documentId == null && !isNew)
                {
                    switch (navItem.ViewModelType)
                    {
                        default:
                            page = new ItemsViewerPage(navItem);
                            break;
                    }
                }
                else
                    switch (navItem.ViewModelType)
                    {
                        case ViewModelType.Dashboard:
                            page = new DashboardPage();
                            break;
                        case ViewModelType.Report:
                            page = new ReportPage();
                            break;
                        case ViewModelType.ReportViewer:
                            // May return null when the report is opened outside the app instead;
                            // navigation is then skipped below.
                            page = await ReportViewerHandler(param as ReportModel);
                            break;
                        case ViewModelType.Queue:
                            page = new QueueViewerPage();
                            break;
                        case ViewModelType.AppointmentBrowser:
                            page = new AppointmentsBrowserPage();
                            break;
                        case ViewModelType.AppointmentDetail:
                            page = new AppointmentDetailPage();
                            break;
                        case ViewModelType.InstantMessage:
                            page = new InstantMessagePage();
                            break;
                        case ViewModelType.AboutPage:
                            page = new AboutPage();
                            break;
                        case ViewModelType.Settings:
                            // Loads the account list first only when it is empty, so later visits
                            // reuse the list already fetched.
                            if (AuthAccounts?.Count == 0)
                            {
                                await UpdateAccountAuths();
                            }
                            page = new SettingsPage();
                            break;
                        // Any type not listed above opens the dashboard.
                        default:
                            page = new DashboardPage();
                            break;
                    }
                // A null page, which only ReportViewerHandler produces, means nothing is pushed or
                // initialized.
                if (page != null)
                {
                    await NavDetailTo(page);

                    // Initialize runs after the push, so the page is already on the stack while it
                    // loads its data.
                    await page.Initialize(documentId, param);
                }
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        /// <summary>
        /// On Android with OsVersion 20 or lower and a report supplied, the embedded viewer is not
        /// used. A saved AutoDownloadKitKatReports value of true is reused; otherwise the user is
        /// asked and the answer is saved, so a yes is remembered while a no asks again next time.
        /// On yes the device opens the report's pdf URI and null is returned. In TestMode the
        /// question answers yes, which is saved. Every other case, including a null report, gets a
        /// new ReportViewerPage.
        /// </summary>
        async Task<ContentPageBase> ReportViewerHandler(ReportModel report)
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                if (OsVersion <= 20 && report != null)
                {
                    bool autoDownload = UserSettings.AutoDownloadKitKatReports;
                    if (!autoDownload)
                    {
                        autoDownload = await ShowQuestion("The embedded report viewer requires Android version 5 (Lollipop) or higher. Would you like to download the report instead?");
                    }
                    UserSettings.AutoDownloadKitKatReports = autoDownload;
                    if (UserSettings.AutoDownloadKitKatReports)
                    {
                        Device.OpenUri(await report.ToUri("pdf"));
                    }
                    return null;
                }
            }
            return new ReportViewerPage();
        }

        /// <summary>
        /// Returns true for the first button and false for the second; in TestMode it returns true
        /// at once, so flows that ask for confirmation carry on without a dialog.
        /// </summary>
        public async Task<bool> ShowQuestion(string message, string title = "", string trueButtonText = "Yes", string falseButtonText = "No")
        {
            if (TestMode)
            {
                return true;
            }
            return await ActivePage.DisplayAlert(title, message, trueButtonText, falseButtonText);
        }

        /// <summary>
        /// Builds the platform image path: on UWP "logo" becomes "Images/logo.png", and elsewhere
        /// it becomes "logo.png".
        /// </summary>
        public string GetImage(string imageName)
        {
            try
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.UWP:
                        return $"Images/{imageName}.png";
                    default:
                        return $"{imageName}.png";
                }
            }
            catch (Exception ex)
            {
                // The fallback passes the name through SToString before adding the extension.
                Log(ex);
                return imageName.SToString() + ".png";
            }
        }

        /// <summary>
        /// Maps a delivery state id from the common lookups to an icon; pending and completed
        /// states share the filled circle, and any id not listed gets the bucket icon.
        /// </summary>
        public IconType DeliveryStatusToIcon(int deliveryTypeId)
        {
            switch (deliveryTypeId)
            {
                case Telrovia.Common.Lookups.AppointmentDeliveryStateType.NotAttempted:
                    return IconType.SandClock;
                case Telrovia.Common.Lookups.AppointmentDeliveryStateType.AttemptedPending:
                    return IconType.CircleFilled;
                case Telrovia.Common.Lookups.AppointmentDeliveryStateType.CompleteUser:
                case Telrovia.Common.Lookups.AppointmentDeliveryStateType.CompleteSystem:
                    return IconType.CircleFilled;
                default:
                    return IconType.Bucket;
            }
        }
        /// <summary>
        /// Maps a notify result id to one of six icons by listing each id under its icon. An id not
        /// listed falls to QuestionCircle, the same icon as the second group. Example: 34
        /// (NoAnswer) gives QuestionCircle, and 90 (SMSSent) gives CheckCircled.
        /// </summary>
        public IconType NotifyResultTypeToIcon(int notifyResultTypeId)
        {
            switch (notifyResultTypeId)
            {
                case (int)NotifyResultType.BadNumber:                       // 2
                case (int)NotifyResultType.CancelledResponse:               // 3
                case (int)NotifyResultType.CTIEnterpriseErrorSubjectBusy:   // 57 - OBSOLETE: This has been obsoleted but not removed to retain backward compatibility
                case (int)NotifyResultType.RouteSelectErrorSubjectBusy:     // 73
                case (int)NotifyResultType.AbandonedDuringAMD:              // 79
                    return IconType.ThumbsDown;
                case (int)NotifyResultType.Aborted:                         // 18 
                case (int)NotifyResultType.FAXOFF:                          // 24
                case (int)NotifyResultType.FAXON:                           // 25
                case (int)NotifyResultType.AgentDiedDuringPark:             // 33 - OBSOLETE: This has been obsoleted but not removed to retain backward compatibility
                case (int)NotifyResultType.NoAnswer:                        // 34
                case (int)NotifyResultType.CCCancelledDuring2ndEscape:      // 44
                case (int)NotifyResultType.CrankingAttemptTimedOut:         // 45 - OBSOLETE: This has been obsoleted but not removed to retain backward compatibility
                case (int)NotifyResultType.PressedStarWhileTransferring:    // 56
                case (int)NotifyResultType.SubjectBusyNoCCRetry:            // 58
                case (int)NotifyResultType.IMAcknowledged:                  // 74
                case (int)NotifyResultType.AbandonedDuringAMD_PauseBeforeMessage:   // 80
                    return IconType.QuestionCircle;
                case (int)NotifyResultType.Ok:                              // 1 
                case (int)NotifyResultType.ConfirmedResponse:               // 12
                case (int)NotifyResultType.SelfCompleted:                   // 26
                case (int)NotifyResultType.IMReplied:                       // 72
                    return IconType.ThumbsUp;
                case (int)NotifyResultType.Aborting:                        // 4
                case (int)NotifyResultType.AMD_Result_TBD:                  // 9
                case (int)NotifyResultType.Busy:                            // 11
                case (int)NotifyResultType.TossedToDO:                      // 22 
                case (int)NotifyResultType.TossedToOutcome:                 // 23
                case (int)NotifyResultType.DigitCollectorTimedOut:          // 27 - OBSOLETE: This has been obsoleted but not removed to retain backward compatibility
                case (int)NotifyResultType.VSCTimedOut:                     // 28
                case (int)NotifyResultType.SubjectHungUp_AMD:               // 29
                case (int)NotifyResultType.SubjectHungUp_Play:              // 30
                case (int)NotifyResultType.Cranking1stOutboundCall:         // 38 - OBSOLETE: This has been obsoleted but not removed to retain backward compatibility
                case (int)NotifyResultType.HungUpDuringRoute:               // 41
                case (int)NotifyResultType.VoiceDetectedByVS:               // 51
                case (int)NotifyResultType.PlayedButNotRouted:              // 53
                case (int)NotifyResultType.CannotCompleteHttpConnection:    // 55
                case (int)NotifyResultType.SelectiveVSCModeErrorTimedOut:   // 59
                case (int)NotifyResultType.SelectiveVSCModeErrorRepsonseGiven:  // 60
                case (int)NotifyResultType.EarlyDisconnectDuringInitialAMD: // 64
                case (int)NotifyResultType.EarlyDisconnectDuringAMD:        // 66
                case (int)NotifyResultType.EarlyHangUp:                     // 67
                case (int)NotifyResultType.ConfirmationCalledBackButNotPressed: // 70
                case (int)NotifyResultType.PlayFailed:                      // 71
                case (int)NotifyResultType.DispositionCallbackError:        // 77
                case (int)NotifyResultType.CollectInfoTimedOut:             // 78
                case (int)NotifyResultType.SMTPCouldNotSend:                // 86
                case (int)NotifyResultType.EMailCouldNotSend:               // 88
                case (int)NotifyResultType.FilenameNotPopulated:            // 95
                case (int)NotifyResultType.WavMakerError:                   // 96
                case (int)NotifyResultType.FileTooBigError:                 // 97
                case (int)NotifyResultType.FileSystemError:                 // 98
                case (int)NotifyResultType.SMTPTimedOut:                    // 99
                case (int)NotifyResultType.EmailGatewayError:               // 100
                case (int)NotifyResultType.EmailRequestError:               // 101
                case (int)NotifyResultType.EmailSendConfirmation:           // 102
                    return IconType.Warning;
                case (int)NotifyResultType.AbandonedDuringInitialAMD:       // 7
                case (int)NotifyResultType.Confirmed:                       // 20
                case (int)NotifyResultType.ConfirmedButNotRouted:           // 32
                case (int)NotifyResultType.CCBlocked:                       // 36
                case (int)NotifyResultType.CCBlocked_Cranking:              // 37
                case (int)NotifyResultType.Completed:                       // 40
                case (int)NotifyResultType.Played:                          // 47
                case (int)NotifyResultType.DetectedVoiceMail:               // 61
                case (int)NotifyResultType.SelectiveConfirmPass:            // 63
                case (int)NotifyResultType.SelfCompleted_UserActivated:     // 65
                case (int)NotifyResultType.Confirmed_UserActivated:         // 85
                case (int)NotifyResultType.HungUpAfterMessgaePlayed:        // 89
                case (int)NotifyResultType.SMSSent:                         // 90
                    return IconType.CheckCircled;
                case (int)NotifyResultType.AbandonedDuringAMD_WithMessage:  // 17
                case (int)NotifyResultType.NoMoreMessages:                  // 19
                case (int)NotifyResultType.NoMessageFound:                  // 21
                case (int)NotifyResultType.AgentDiedWithPatron:             // 31 - OBSOLETE: This has been obsoleted but not removed to retain backward compatibility
                case (int)NotifyResultType.AbandonedDuringTransfer:         //  35
                case (int)NotifyResultType.MessageMgrFault:                 //  39
                case (int)NotifyResultType.TransferAgentFault:              // 42
                case (int)NotifyResultType.AbortedDStar:                    // 48
                case (int)NotifyResultType.NoGTAAvailable:                  // 49
                case (int)NotifyResultType.SelfCompletedDuringPark:         // 50
                case (int)NotifyResultType.AbandonedWhileListeningToVM:     // 52 - OBSOLETE: This has been obsoleted but not removed to retain backward compatibility
                case (int)NotifyResultType.CircularTransfer:                // 54
                case (int)NotifyResultType.PVRUIHTTPServerUnreachable:      // 62 
                case (int)NotifyResultType.CalledBackButNotPressed:         // 68
                case (int)NotifyResultType.RoutingError:                    // 75
                case (int)NotifyResultType.AbandonningIfNotConnected:       // 76
                // These three ids are matched as bare integers and share the HourGlass icon with
                // the named results around them.
                case 81:
                case 83:
                case 84:
                case (int)NotifyResultType.SMTPInaccessible:                // 87
                case (int)NotifyResultType.Pending:                         // 91
                case (int)NotifyResultType.SMSMaybeSent:                    // 94
                    return IconType.HourGlass;
                default:
                    return IconType.QuestionCircle;
            }
        }

        /// <summary>
        /// Formats the name as the two-argument overload does, then passes it through SToString,
        /// trims spaces and colons from both ends, applies BuildShortString with maxLength and
        /// appends one colon when addColon is true. Stripping colons first keeps an input that
        /// already ends in a colon from gaining a second one.
        /// </summary>
        public string FormatDisplayName(string field, bool isContact, bool addColon, int maxLength = 25)
        {
            return $"{FormatDisplayName(field, isContact).SToString().Trim().Trim(':').BuildShortString(maxLength)}{(addColon ? ":" : "")}";
        }

        /// <summary>
        /// Splits a PascalCase name into words by putting a space before each uppercase letter or
        /// digit, except at the first character. StartDate and EndDate get fixed appointment labels
        /// when isContact is false. A null field throws inside the loop, and the exception is
        /// logged and an empty string returned.
        /// </summary>
        public string FormatDisplayName(string field, bool isContact)
        {
            try
            {
                var displayName = string.Empty;
                if (field == "StartDate" && !isContact)
                    return "Appointment Start Time";
                if (field == "EndDate" && !isContact)
                    return "Appointment End Time";
                foreach (char c in field)
                {
                    if (displayName != string.Empty && (char.IsUpper(c) || char.IsNumber(c)))
                    {
                        displayName += " " + c;
                    }
                    else
                    {
                        displayName += c;
                    }
                }
                // "CustomField10" comes out of the loop as "Custom Field 1 0", and this replace
                // turns it into "Custom Field 10". Only the pair "1 0" is rejoined, so "Field12"
                // stays "Field 1 2".
                displayName = displayName.Replace("1 0", "10");
                
                return displayName;
            }
            catch (Exception ex)
            {
                Log(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the field list for a set of CustomFieldType flags. The flags select ten
        /// appointment and ten contact custom fields, five message custom fields, and single
        /// entries for Group, Standard, Status, Provider, Location, the last-result columns, the
        /// reporting sort columns and None. The result is sorted by OrderIndex and then
        /// DisplayName, so single entries at 100 come before appointment fields (1001 to 1010),
        /// contact fields (1101 to 1110) and message fields (1201 to 1205). Any exception is logged
        /// and null is returned.
        /// </summary>
        public List<FieldDetail> GetCustomFields(CustomFieldType fields, bool includeLabels = true)
        {
            try
            {
                var ret = new List<FieldDetail>();
                var hasProvider = false;
                if (fields.HasFlag(CustomFieldType.Appointments))
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        // With labels, the third appointment field reads "Appt CF3: Custom Field
                        // 3"; without labels, only "Custom Field 3".
                        var label = includeLabels ? $"Appt CF{i}: " : string.Empty;
                        var displayName = FormatDisplayName($"CustomField{i}", false);
                        ret.Add(new FieldDetail()
                        {
                            DisplayName = $"{label}{displayName}",
                            Field = $"Appointment.CustomField{i}",
                            Type = typeof(string),
                            OrderIndex = 1000 + i
                        });
                    }
                    // Appointment and contact fields mark the list as provider-related, so
                    // Provider is added below; message fields do not.
                    hasProvider = true;
                }
                if (fields.HasFlag(CustomFieldType.Contacts))
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        var label = includeLabels ? $"Contact CF{i}: " : string.Empty;
                        var displayName = FormatDisplayName($"CustomField{i}", true);
                        ret.Add(new FieldDetail()
                        {
                            DisplayName = $"{label}{displayName}",
                            Field = $"Contact.CustomField{i}",
                            Type = typeof(string),
                            OrderIndex = 1100 + i
                        });
                    }
                    hasProvider = true;
                }
                if (fields.HasFlag(CustomFieldType.Message))
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        var label = includeLabels ? $"Message CF{i}: " : string.Empty;
                        // Message names are built directly rather than through FormatDisplayName,
                        // giving the same "Custom Field N" text.
                        var displayName = $"Custom Field {i}";
                        ret.Add(new FieldDetail()
                        {
                            DisplayName = $"{label}{displayName}",
                            Field = $"Message.CustomField{i}",
                            Type = typeof(string),
                            OrderIndex = 1200 + i
                        });
                    }
                }
                if (fields.HasFlag(CustomFieldType.Group))
                {
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Group",
                        Field = $"Group",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                }
                if (fields.HasFlag(CustomFieldType.Standard))
                {
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Standard",
                        Field = $"Standard",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                }
                if (fields.HasFlag(CustomFieldType.Status))
                {
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Status",
                        Field = $"Status",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                }
                // Eleven fixed sort columns, all at OrderIndex 100, so within the list they end up
                // ordered by display name.
                if (fields.HasFlag(CustomFieldType.ReportingSortFields))
                {
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Appointment date/time",
                        Field = $"AppointmentStartDate",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Appointment subject",
                        Field = $"AppointmentSubject",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Attempt data",
                        Field = $"AttemptData",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Attempt name",
                        Field = $"AttemptName",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Attempt on date",
                        Field = $"AttemptOn",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Attempt try number",
                        Field = $"AttemptTry",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Modified on date",
                        Field = $"ModifiedOn",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Message name",
                        Field = $"MessageName",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Notification method",
                        Field = $"NotifyPlanTypeDescription",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Result code",
                        Field = $"Category",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Rule name",
                        Field = $"RuleName",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                }
                // Provider is added when appointment or contact fields were requested, unless
                // NoProvider is among the flags.
                if (hasProvider && !fields.HasFlag(CustomFieldType.NoProvider))
                {
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Provider",
                        Field = $"Provider",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                }
                if (fields.HasFlag(CustomFieldType.LastResults))
                {
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Appointment result",
                        Field = $"Appointment.Result",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                    ret.Add(new FieldDetail()
                    {
                        DisplayName = "Appointment status",
                        Field = $"Appointment.Status",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                }
                if (fields.HasFlag(CustomFieldType.Location))
                {
                    // Location and None are inserted at the front, but the final sort decides
                    // their position; insertion order only matters among entries that tie on both
                    // OrderIndex and DisplayName, since the LINQ sort is stable.
                    ret.Insert(0, new FieldDetail()
                    {
                        DisplayName = "Location",
                        Field = $"Location",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                }
                if (fields.HasFlag(CustomFieldType.None))
                {
                    ret.Insert(0, new FieldDetail()
                    {
                        DisplayName = "[None]",
                        Field = $"None",
                        Type = typeof(string),
                        OrderIndex = 100
                    });
                }
                ret = ret.OrderBy(r => r.OrderIndex).ThenBy(r => r.DisplayName).ToList();
                return ret;
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        /// <summary>
        /// Empties the account list, fetches it from the API and, on success, replaces AuthAccounts
        /// with a new collection of the returned accounts. When the call reports failure, null is
        /// returned and the list is left empty. When it throws, the error is logged, the list stays
        /// empty and a new empty collection is returned.
        /// </summary>
        async Task<ObservableCollection<AuthAccount>> UpdateAccountAuths()
        {
            try
            {
                AuthAccounts.Clear();
                var results = await Api.GetAuthAccounts();

                if (!results.Success)
                {
                    return null;
                }

                AuthAccounts = new ObservableCollection<AuthAccount>(results.Model);

                return AuthAccounts;
            }
            catch (Exception ex)
            {
                Log(ex);
                return new ObservableCollection<AuthAccount>();
            }
        }

        /// <summary>
        /// Sends an analytics event named after the enum value. The user name is added while logged
        /// in, then custom properties are copied in order, so a custom "UserName" or a repeated key
        /// overwrites the earlier value. Failures are logged and not thrown.
        /// </summary>
        public void TrackEvent(EventType eventType, params KeyValuePair<string, string>[] customProps)
        {
            try
            {
                var props = new Dictionary<string, string>();
                if (IsLoggedIn)
                {
                    props["UserName"] = Api.CurrentUserName;
                }
                if (customProps.SCount() > 0)
                {
                    foreach (var prop in customProps)
                    {
                        props[prop.Key] = prop.Value;
                    }
                }
                Analytics.TrackEvent(eventType.ToString(), props);
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        /// <summary>
        /// Passes the task returned by the API to Forget instead of awaiting it, and swallows any
        /// exception raised while starting the call, so a logging failure never reaches the caller.
        /// </summary>
        public void Log(LogMessage message)
        {
            try
            {
                Api.Log(message).Forget();
            }
            catch (Exception)
            {
                // hope never to get here;
            }

        }

        /// <summary>
        /// Keeps the short message, plus the full exception text with its stack trace as the
        /// details.
        /// </summary>
        public void Log(Exception ex)
        {
            Log(new LogMessage()
            {
                Message = ex.Message,
                Details = ex.ToString()
            });
        }

        public void Log(string message, string details = "")
        {
            Log(new LogMessage()
            {
                Message = message,
                Details = details
            });
        }

        /// <summary>
        /// Logs the exception and, when a message is given, shows it in an alert that is not
        /// awaited, so Handle returns before the user dismisses it.
        /// </summary>
        public void Handle(Exception ex, string messageOnException = "")
        {
            Log(ex);
            if (messageOnException.IsNotEmpty())
            {
                ShowMessage(messageOnException).Forget();
            }
        }

        /// <summary>
        /// Builds the side menu items in display order: Queue Status, Appointments, Reports and
        /// Instant Message, then Settings only for accounts with sub-accounts, then About. None of
        /// them supports a list view or creation. On error the exception is logged and an empty
        /// array is returned, which NavItems then caches like any other result.
        /// </summary>
        private NavItem[] BuildNavItems()
        {
            try
            {
                var ret = new List<NavItem>(new NavItem[]
                {
                    new NavItem()
                    {
                        Text = "Queue Status",
                        SingleText = "Queue Status",
                        SupportsList = false,
                        ViewModelType = ViewModelType.Queue,
                        Creatable = false,
                        Visible = true
                    },
                    new NavItem()
                    {
                        Text = "Appointments",
                        SingleText = "Appointment",
                        SupportsList = false,
                        ViewModelType = ViewModelType.AppointmentBrowser,
                        Creatable = false,
                        Visible = true,
                    },
                    new NavItem()
                    {
                        Text = "Reports",
                        SingleText = "Report",
                        SupportsList = false,
                        ViewModelType = ViewModelType.Report,
                        Creatable = false,
                        Visible = true
                    },
                    new NavItem()
                    {
                        Text = "Instant Message",
                        SingleText = "Instant Message",
                        SupportsList = false,
                        ViewModelType = ViewModelType.InstantMessage,
                        Creatable = false,
                        Visible = true
                    }
                });
                if (HasSubAccounts)
                {
                    ret.Add(new NavItem()
                    {
                        Text = "Settings",
                        SingleText = "Setting",
                        SupportsList = false,
                        ViewModelType = ViewModelType.Settings,
                        Creatable = false,
                        Visible = HasSubAccounts
                    });
                }
                ret.Add(new NavItem()
                {
                    Text = "About",
                    SingleText = "About",
                    SupportsList = false,
                    ViewModelType = ViewModelType.AboutPage,
                    Creatable = false,
                    Visible = true
                });
                return ret.ToArray();
            }
            catch (Exception ex)
            {
                Log(ex);
                return new NavItem[0];
            }
        }
    }
}
