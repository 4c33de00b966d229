/*
 * Application root for the client. The constructor loads the XAML and then hands this instance to
 * Util.Initialize, which other code then reaches through Util.Current. OnStart starts App Center
 * analytics and crash reporting.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Telrovia.Mobile.Client
{
    public partial class CoreApp : Application
    {
        public CoreApp()
        {
            try
            {
                InitializeComponent();
                // Runs after InitializeComponent, so Util receives an application whose XAML
                // resources are already loaded.
                Util.Initialize(this);
            }
            catch (Exception ex) { Util.Current.Log(ex); }
        }

        protected override void OnStart()
        {
            // Handle when your app starts
            try { AppCenter.Start("uwp=UWP_APP_SECRET;android=ANDROID_APP_SECRET;ios=IOS_APP_SECRET;", typeof(Analytics), typeof(Crashes)); }
            catch (Exception ex) { Util.Current.Log(ex); }
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
