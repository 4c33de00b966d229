/*
 * Contract a page view model fulfils: a document id, capability flags, toolbar captions and
 * asynchronous handlers. Each Supports flag has a matching On method for Save, New, Play, Gear,
 * Upload, Wizard, Lightening, Refresh, Test and Pause, and all but Save and New also have a
 * caption property. The remaining members take item taps, swipes, pull-to-refresh and
 * load-on-demand from a Telerik RadListView.
 */
using System;
using System.Threading.Tasks;
using Telrovia.Mobile.Api;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
    public interface IPageViewModel
    {
        long? DocumentId { get; }

        bool SupportsSave { get; }

        bool SupportsNew { get; }

        bool SupportsPlay { get; }

        bool SupportsGear { get; }

        bool SupportsUpload { get; }

        bool SupportsWizard { get; }

        bool SupportsLightening { get; }

        bool SupportsRefresh { get; }

        bool SupportsTest { get; }

        bool SupportsPause { get; }

        string PlayToolbarText { get; }

        string GearToolbarText { get; }

        string UploadToolbarText { get; }

        string RefreshToolbarText { get; }

        string WizardToolbarText { get; }

        string LighteningToolbarText { get; }

        string TestToolbarText { get; }

        string PauseToolbarText { get; }

        ViewModelType ViewModelType { get; }

        bool CanSave { get; }

        Action ToolbarBuilder { get; set; }

        Task OnSave();

        Task OnNew();

        Task OnPlay();

        Task OnGear();

        Task OnUpload();

        Task OnRefresh();

        Task OnWizard();

        Task OnLightening();

        Task OnTest();

        Task OnPause();

        Task OnItemTapped(object item);

        /// <summary>
        /// Receives the optional document id, a free-form parameter and the hosting ContentPage.
        /// </summary>
        Task Initialize(long? documentId, object param, ContentPage page);

        /// <summary>
        /// Receives both the list view and the pull-to-refresh event arguments, and returns a bool
        /// result.
        /// </summary>
        Task<bool> OnRefreshRequested(RadListView listView, Telerik.XamarinForms.DataControls.ListView.PullToRefreshRequestedEventArgs e);

        Task OnLoadOnDemand(RadListView listView);

        Task OnListItemLeftSwipe(object item);

        Task OnListItemRightSwipe(object item);
    }
}
