/*
 * Code-behind for the settings page. It builds the page's XAML, then sets up the data form's
 * picker sources and editors.
 */
using Telrovia.Mobile.Client.Helpers;
using Telrovia.Mobile.Client.ViewModels;
using System;
using System.Net.Http;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.Input;
using Telerik.XamarinForms.Input.DataForm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPageBase
    {
        #region Constructors

        public SettingsPage()
        {
            // An exception from InitializeComponent is logged, and the constructor goes on to the
            // data form setup.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Util.Log(ex);
            }

            dataForm.PropertyDataSourceProvider = new PickerSourceProvider();
            // Shows the AccountName property in a multiline editor.
            dataForm.RegisterEditor("AccountName", EditorType.Multiline);
        }

        #endregion
    }
}
