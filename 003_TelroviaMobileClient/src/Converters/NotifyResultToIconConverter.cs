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
                // A null or non-int value is treated as result 75, as in
                // NotifyResultToColorConverter.
                var resulttypeid = value as int? ?? 75;

                return Util.NotifyResultTypeToIcon(resulttypeid);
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
