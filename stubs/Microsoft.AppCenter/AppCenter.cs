// Stand-in for the App Center SDK (analytics and crash reporting service): Start records that it
// started and with which services; TrackEvent records each event. Nothing is sent anywhere.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static bool Started { get; private set; }
        public static Type[] Services { get; private set; } = new Type[0];

        public static void Start(string appSecret, params Type[] services)
        {
            Started = true;
            Services = services;
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        /// <summary>Every event tracked, oldest first.</summary>
        public static readonly List<KeyValuePair<string, IDictionary<string, string>>> Events = new List<KeyValuePair<string, IDictionary<string, string>>>();

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            lock (Events) Events.Add(new KeyValuePair<string, IDictionary<string, string>>(name, properties));
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
    }
}
