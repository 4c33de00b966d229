/*
 * Builds a report form page whose data form shows picker editors for the report type, filter field
 * and first sort field.
 */
using Telrovia.Mobile.Client.Helpers;
using Telrovia.Mobile.Client.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ReportPage : ContentPageBase
	{
        public ReportPage()
		{
            // Layout load errors are logged instead of thrown, so construction continues.
            try
            {
                InitializeComponent();
            }
            catch (System.Exception ex)
            {
                Util.Log(ex);
            }
            // This provider supplies the item lists that the picker editors registered below
            // display.
            dataForm.PropertyDataSourceProvider = new PickerSourceProvider();
            dataForm.RegisterEditor("ReportTypeId", Telerik.XamarinForms.Input.EditorType.PickerEditor);
            dataForm.RegisterEditor("FilterField", Telerik.XamarinForms.Input.EditorType.PickerEditor);
            dataForm.RegisterEditor("SortField1", Telerik.XamarinForms.Input.EditorType.PickerEditor);
        }
    }
}
