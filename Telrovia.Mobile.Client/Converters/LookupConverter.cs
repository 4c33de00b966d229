/*
 * Shows a lookup value as text and blanks it when it is null or its string form is "0". For
 * example, 5 gives "5" and 0 gives "". ConvertBack passes the value through.
 */
using System;
using System.Globalization;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class LookupConverter : IValueConverter
    {
        private static Util Util => Util.Current;
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (value == null || value.SToString() == "0")
                {
                    return string.Empty;
                }

                return value.SToString();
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
