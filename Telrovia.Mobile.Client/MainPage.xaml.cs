/*
 * Master-detail main page that loads its XAML and logs any load failure through Util.Current.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client
{
    public partial class MainPage : MasterDetailPage
    {
        public MainPage()
        {
            try { InitializeComponent(); }
            catch (Exception ex) { Util.Log(ex); }
        }

        /// <summary>
        /// Shadows the Util type name, so Util.Log in this class calls the current instance.
        /// </summary>
        static Util Util => Util.Current;
    }
}
