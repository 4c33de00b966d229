/*
 * Exposes Util.NotifyResultTypeToIcon to bindings, returning the IconType for an integer
 * notification result type. Exceptions from the helper are logged and the original value is
 * returned. ConvertBack passes through.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class NotifyResultToIconConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A null or non-int value is treated as result Pending, as in
                // NotifyResultToColorConverter.
                var resultTypeId = value as int? ?? Telrovia.Common.Lookups.NotifyResultType.Pending;

                return Util.NotifyResultTypeToIcon(resultTypeId);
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
