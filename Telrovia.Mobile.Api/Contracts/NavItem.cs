/*
 * Describes one navigation entry: its display text, a singular form of that text, the view model
 * type it targets, and flags for list support, creation and visibility.
 */
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class NavItem : ModelBase
    {
        private string _text;
        private string _singleText;
        private bool _supportsList;
        /// <summary>
        /// When unset this reads ViewModelType.Main, the enum's 0 member, not ViewModelType.None,
        /// so an entry whose type was never assigned still points at Main.
        /// </summary>
        private ViewModelType _viewModelType;
        private bool _creatable;
        /// <summary>
        /// All three bool flags default to false, so Visible is false on a new entry.
        /// </summary>
        private bool _visible;

        public string Text 
        {
            get { return _text; }
            set { SetProperty(ref _text, value); }
        }

        public string SingleText
        {
            get { return _singleText; }
            set { SetProperty(ref _singleText, value); }
        }

        public bool SupportsList
        {
            get { return _supportsList; }
            set { SetProperty(ref _supportsList, value); }
        }

        public ViewModelType ViewModelType
        {
            get { return _viewModelType; }
            set { SetProperty(ref _viewModelType, value); }
        }

        public bool Creatable
        {
            get { return _creatable; }
            set { SetProperty(ref _creatable, value); }
        }

        public bool Visible 
        {
            get { return _visible; }
            set { SetProperty(ref _visible, value); }
        }
    }
}
