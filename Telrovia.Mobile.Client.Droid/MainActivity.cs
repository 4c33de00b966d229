/*
 * Launches the app: the activity stores itself as a shared context, records OS and app versions in
 * Util, sets up Xamarin.Forms and loads CoreApp.
 */
using System;

using Android.App;
using Android.Content.PM;
using Android.OS;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Telrovia.Mobile.Client.Droid
{
	/// <summary>
	/// Because the activity handles orientation and screen size changes itself, it is not recreated
	/// on rotation.
	/// </summary>
	[Activity (Label = "TelroviaVoice", Icon = "@drawable/icon", Theme = "@style/splashscreen", MainLauncher = true, StateNotNeeded = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class MainActivity : FormsAppCompatActivity
	{
		/// <summary>
		/// Other classes, such as NativeService, read this to get system services and start
		/// activities.
		/// </summary>
		public static FormsAppCompatActivity Context { get; private set; }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			try {
				Context = this;

				Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
				Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;

				Util.OsVersion = (double)Build.VERSION.SdkInt;
				Util.AppVersion = Context.ApplicationContext.PackageManager.GetPackageInfo (Context.PackageName, PackageInfoFlags.Permissions).VersionName;

				// Replaces the splash theme from the attribute before base.OnCreate builds the
				// views.
				SetTheme (Resource.Style.MainTheme);

				base.OnCreate (savedInstanceState);

				Forms.Init (this, savedInstanceState);

				LoadApplication (new CoreApp ());
			} catch (Exception ex) {
				// Util.Current may not exist yet if the failure happened early.
				Util.Current?.Log (ex);
			}
		}
	}
}
