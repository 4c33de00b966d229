/*
 * Keeps only a loading flag for the main view, stored through the base SetProperty helper.
 */
using Xamarin.Forms;
using Telrovia.Common;
using Telrovia.Mobile.Api.Contracts;

namespace Telrovia.Mobile.Client.ViewModels
{
    public class MainViewModel : ModelBase
    {
        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }
    }

}
