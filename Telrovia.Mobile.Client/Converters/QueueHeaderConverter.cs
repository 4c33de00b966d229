/*
 * Builds an "UPDATED < … AGO" header from an integer count of minutes. Values that are null or do
 * not parse as an int are returned unchanged.
 */
using System;
using System.Globalization;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class QueueHeaderConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (value == null || !int.TryParse(value.SToString(), out var totalMinutes))
                {
                    return value;
                }

                // Remainder and integer division split the count. For example, 135 gives "UPDATED
                // < 2h 15m AGO" and 45 gives "UPDATED < 45m AGO".
                var minutes = totalMinutes%60;
                var hours = totalMinutes/60;

                // A whole number of hours drops the minutes part, so 120 gives "UPDATED < 2h AGO"
                // and 0 gives "UPDATED < 0h AGO".
                if (minutes == 0)
                {
                    return $"UPDATED < {hours}h AGO";
                }

                if (hours > 0)
                {
                    return $"UPDATED < {hours}h {minutes}m AGO";
                }

                return $"UPDATED < {minutes}m AGO";
            }
            catch (Exception e)
            {
                Util.Log(e);
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
