/*
 * Colors a notification result in two steps: the integer result type goes through
 * Util.NotifyResultTypeToIcon to an IconType, then each icon gets a Color. The color therefore
 * follows the icon mapping rather than the result codes directly, and icons without a case get
 * gray. NotifyResultToIconConverter uses the same helper and the same Pending fallback, so a
 * result's icon and color stay in step.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class NotifyResultToColorConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A non-int or null value falls back to Pending before the icon lookup.
                var resultTypeId = value as int? ?? Telrovia.Common.Lookups.NotifyResultType.Pending;

                // Changing a result's icon in that helper also changes its color here.
                var iconType = Util.NotifyResultTypeToIcon(resultTypeId);

                switch (iconType)
                {
                    case IconType.ThumbsDown:
                        return Color.DarkRed;
                    case IconType.QuestionCircle:
                        return Color.Yellow;
                    case IconType.ThumbsUp:
                        return Color.DarkGreen;
                    case IconType.Warning:
                        return Color.OrangeRed;
                    case IconType.CheckCircled:
                        return Color.LightGreen;
                    case IconType.HourGlass:
                        return Color.SteelBlue;
                    default:
                        return Color.Gray;
                }
            }
            catch (Exception e)
            {
                Util.Log(e);
                // On an exception the raw value is returned, not a Color.
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
