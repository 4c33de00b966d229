/*
 * Base class for page view models, holding a lazily created TItem, the loading and refreshing
 * flags, and the page context passed in through Initialize. Feature flags and toolbar labels are
 * virtual properties with default values, and subclasses override the ones they support. The
 * matching On hooks complete without doing anything unless they are overridden. Item is built on
 * first read through CreateItem, so a subclass constructor can use it before Initialize has set
 * Param, Page or DocumentId.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Input;
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telerik.XamarinForms.Common.DataAnnotations;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
    /// <summary>
    /// The new() constraint is what lets CreateItem build a TItem with no arguments.
    /// </summary>
    public abstract class PageViewModelBase<TItem> : ModelBase, Contracts.ILoading, IPageViewModel where TItem : INotifyPropertyChanged, new()
    {
        private TItem _item;
        private bool _isLoading;
        private bool _isRefreshing;

        protected PageViewModelBase()
        {
            // For a reference type this stores null, so the first read of Item calls CreateItem.
            Item = default(TItem);
        }

        /// <summary>
        /// Each access reads Util.Current again instead of keeping a copy.
        /// </summary>
        protected static Util Util => Util.Current;

        [Ignore]
        public abstract ViewModelType ViewModelType { get;  }

        /// <summary>
        /// Every Supports flag defaults to false here, so a subclass opts in by overriding the one
        /// it handles.
        /// </summary>
        [Ignore]
        public virtual bool SupportsSave => false;

        [Ignore]
        public virtual bool SupportsNew => false;

        [Ignore]
        public virtual bool SupportsPlay => false;

        [Ignore]
        public virtual bool SupportsGear => false;

        [Ignore]
        public virtual bool SupportsUpload => false;

        [Ignore]
        public virtual bool SupportsRefresh => false;

        [Ignore]
        public virtual bool SupportsWizard => false;

        [Ignore]
        public virtual bool SupportsLightening => false;

        [Ignore]
        public virtual bool SupportsTest => false;

        [Ignore]
        public virtual bool SupportsPause => false;



        /// <summary>
        /// These are default labels. A subclass overrides a label only when it needs different
        /// text.
        /// </summary>
        [Ignore]
        public virtual string PlayToolbarText => "Play";

        [Ignore]
        public virtual string GearToolbarText => "Process";

        [Ignore]
        public virtual string UploadToolbarText => "Upload";

        [Ignore]
        public virtual string RefreshToolbarText => "Refresh";

        [Ignore]
        public virtual string WizardToolbarText => "Wizard";

        [Ignore]
        public virtual string LighteningToolbarText => "Go";

        [Ignore]
        public virtual string TestToolbarText => "Test";

        [Ignore]
        public virtual string PauseToolbarText => "Pause";



        /// <summary>
        /// False unless overridden.
        /// </summary>
        [Ignore]
        public virtual bool CanSave => false;

        [Ignore]
        public object Param { get; set; }

        /// <summary>
        /// The private setter means only Initialize assigns Page within this class.
        /// </summary>
        [Ignore]
        protected ContentPage Page { get; private set; }

        [Ignore]
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        [Ignore]
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }
        
        [Ignore]
        public TItem Item
        {
            get
            {
                // The new item goes through the property setter, so SetProperty also handles the
                // first assignment. For a value-type TItem this check never matches.
                if (_item == null)
                {
                    Item = CreateItem();
                }
                
                return _item;
            }
            set => SetProperty(ref _item, value);
        }

        [Ignore]
        public System.Action ToolbarBuilder { get; set; }

        [Ignore]
        public virtual long? DocumentId { get; set; }

        /// <summary>
        /// This stores the arguments that CreateItem and the hooks may rely on. Awaiting a
        /// completed task keeps the method async without real work, and any exception is only
        /// logged.
        /// </summary>
        public virtual async Task Initialize(long? documentId, object param, ContentPage page)
        {
            try
            {
                Param = param;
                Page = page;
                DocumentId = documentId;

                await Task.FromResult(0);
            }
            catch (Exception ex)
            {
                Util.Log(ex);
            }
        }

        /// <summary>
        /// This may run before Initialize, so an override should not depend on Param, Page or
        /// DocumentId.
        /// </summary>
        protected virtual TItem CreateItem()
        {
            return new TItem();
        }

        /// <summary>
        /// Each hook completes at once, so calling one that has not been overridden has no effect.
        /// </summary>
        public virtual async Task OnSave()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnNew()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnPlay()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnGear()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnUpload()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnRefresh()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnWizard()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnLightening()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnTest()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnPause()
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnItemTapped(object item)
        {
            await Task.FromResult(0);
        }


        [Ignore]
        public ICommand RefreshCommand => new Command(async () =>
        {
            try
            {
                await OnRefresh();
                IsRefreshing = false;
            }
            catch (Exception ex)
            {
                Util.Log(ex);
            }
        });

        /// <summary>
        /// Returning false is the default answer when no subclass handles the pull-to-refresh
        /// request.
        /// </summary>
        public virtual async Task<bool> OnRefreshRequested(RadListView listView, Telerik.XamarinForms.DataControls.ListView.PullToRefreshRequestedEventArgs e)
        {
            await Task.FromResult(0);
            return false;
        }

        public virtual async Task OnLoadOnDemand(RadListView listView)
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnListItemLeftSwipe(object item)
        {
            await Task.FromResult(0);
        }

        public virtual async Task OnListItemRightSwipe(object item)
        {
            await Task.FromResult(0);
        }
    }
}
