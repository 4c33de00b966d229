/*
 * Negates a bound bool. Any non-bool value, including null, is returned unchanged, and ConvertBack
 * passes the value through without inverting it.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class BoolInverterConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // The pattern match fails for null, so null reaches the final return.
                if (value is bool b)
                {
                    return !b;
                }
            }
            catch (Exception e)
            {
                Util.Log(e);
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
