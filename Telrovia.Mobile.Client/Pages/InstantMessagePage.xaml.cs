/*
 * Sets up the instant-message page's data form with a picker source provider and plain text
 * editors for three named properties.
 */
using Telrovia.Mobile.Client.Helpers;
using Telrovia.Mobile.Client.Models;
using Telrovia.Mobile.Client.ViewModels;
using System;
using Telerik.XamarinForms.Common.DataSource;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstantMessagePage : ContentPageBase
    {
        public InstantMessagePage()
        {
            // If InitializeComponent throws, the error is only logged and the constructor still
            // goes on to configure dataForm.
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                Util.Log(e);
            }

            dataForm.PropertyDataSourceProvider = new PickerSourceProvider();
            // Each call ties a property name string to a text editor.
            dataForm.RegisterEditor("InstantDelivery", EditorType.TextEditor);
            dataForm.RegisterEditor("Timefame", EditorType.TextEditor);
            dataForm.RegisterEditor("FilterField", EditorType.TextEditor);

        }
    }
}
