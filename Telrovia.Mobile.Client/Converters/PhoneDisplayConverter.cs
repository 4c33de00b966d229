/*
 * Formats a bound value as a phone number through the FormatPhone string extension. Null stays
 * null through the null-conditional. An exception from formatting is logged and the raw value
 * returned. ConvertBack passes through.
 */
using System;
using System.Globalization;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class PhoneDisplayConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                return value?.ToString().FormatPhone();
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
