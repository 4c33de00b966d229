/*
 * Turns an integer delivery state code into an icon through Util.DeliveryStatusToIcon, which holds
 * the mapping. A null value or one that is not a boxed int is logged and returned unchanged.
 * ConvertBack passes through.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class DeliveryStatusToIconConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var deliveryStatus = (int) value;

                return Util.DeliveryStatusToIcon(deliveryStatus);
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
