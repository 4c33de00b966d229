/*
 * Gives navigation items and a home command, both read from the shared Util.Current. Every read of
 * NavItems calls ToObservableCollection again.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
    public class NavViewModel : ModelBase
    {
        private static Util Util => Util.Current;

        public ObservableCollection<NavItem> NavItems => Util.NavItems.ToObservableCollection();

        public ICommand GoHomeCommand => new Command(async () =>
        {
            await Util.ResetToDashboard();
        });
    }
}
