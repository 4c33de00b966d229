/*
 * Returns the bound value's string form from the index given as the converter parameter, through
 * the SSubstring extension. An empty parameter means index 0. A non-numeric parameter makes
 * int.Parse throw, which is logged, and the original value is returned.
 */
using System;
using System.Globalization;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class SubstringConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var index = int.Parse(parameter.SToString().IfEmpty("0"));

                return value.SToString().SSubstring(index);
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
