using System;
using System.Globalization;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class StringIsEmptyConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        /// <summary>
        /// Tests whether the bound value's string form is empty, using the IsEmpty and IsNotEmpty
        /// extensions. ConvertBack passes through.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Parameter Handling
                var p = parameter as string;
                // With "invert", in any case, the result is the non-empty test. Any other
                // parameter, or none, keeps the plain emptiness test.
                var invert = p != null && p.ToLower() == "invert";

                var s = value.SToString();

                return invert ? s.IsNotEmpty() : s.IsEmpty();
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
