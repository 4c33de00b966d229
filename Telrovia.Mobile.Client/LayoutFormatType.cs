/*
 * Declares layout directions: Auto, Horizontal or Veritical.
 */
using Xamarin.Forms;


namespace Telrovia.Mobile.Client
{
    public enum LayoutFormatType
    {
        Auto, Horizontal, Veritical
    }
}
