/*
 * Stores per-user settings in the application's Properties dictionary, keyed by the calling
 * property's name through CallerMemberName. Bools are saved as strings with ToString and parsed
 * back, so everything is stored as strings.
 */
using Telrovia.Common;
using System;
using System.Runtime.CompilerServices;

namespace Telrovia.Mobile.Client
{
    public static class UserSettings
    {
        public static bool SaveUserName => true;

        static Util Util => Util.Current;

        public static string UserName
        {
            get { return GetSetting(""); }
            set { SaveSetting(value); }
        }

        public static bool AutoDownloadKitKatReports
        {
            get { return GetSetting(false); }
            set { SaveSetting(value); }
        }

        #region Save/Get Setting
        static bool GetSetting(bool defaultValue, [CallerMemberName] string key = null)
        {
            // The default is also passed as a string, so a missing key parses back to itself; a
            // stored value that fails to parse also falls back to the default.
            try { return bool.TryParse(GetSetting(defaultValue.ToString(), key), out bool result) ? result : defaultValue; }
            catch (Exception ex) { Util.Log(ex); return defaultValue; }
        }

        static string GetSetting(string defaultValue, [CallerMemberName] string key = null)
        {
            try
            {
                // A stored value that is not a string comes back as null here, not as the default.
                if (Util.App.Properties.ContainsKey(key)) return Util.App.Properties[key] as string;
                return defaultValue;
            }
            catch (Exception ex) { Util.Log(ex); return defaultValue; }
        }

        static void SaveSetting(bool value, [CallerMemberName] string key = null) => SaveSetting(value.ToString(), key);

        static void SaveSetting(string value, [CallerMemberName] string key = null)
        {
            try
            {
                // The dictionary is updated at once, but the save to storage is not awaited, so
                // the setter returns before the data is persisted.
                Util.App.Properties[key] = value;
                Util.App.SavePropertiesAsync().Forget();
            }
            catch (Exception ex) { Util.Log(ex); }
        }
        #endregion
    }
}
