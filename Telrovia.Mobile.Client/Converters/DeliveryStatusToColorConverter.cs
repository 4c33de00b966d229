/*
 * Maps an integer delivery state code to a Color, using the AppointmentDeliveryStateType constants
 * as switch labels. Any failure, such as a null value or a non-int value, is logged and gives
 * gray, so Convert returns a Color on every path. ConvertBack passes the value through.
 */
using System;
using System.Globalization;
using Telrovia.Common.Lookups;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class DeliveryStatusToColorConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Unboxing needs a boxed int. A null or a boxed long throws and lands in the
                // catch.
                var deliveryStatus = (int) value;

                // AttemptedPending, CompleteSystem and CompleteUser get distinct colors; every other
                // code, including unknown future ones, is gray.
                switch (deliveryStatus)
                {
                    case AppointmentDeliveryStateType.AttemptedPending:
                        return Color.Blue;
                    case AppointmentDeliveryStateType.CompleteSystem:
                        return Color.LightGreen;
                    case AppointmentDeliveryStateType.CompleteUser:
                        return Color.DarkGreen;
                    default:
                        return Color.Gray;
                }
            }
            catch (Exception e)
            {
                Util.Log(e);
                return Color.Gray;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
