/*
 * Adds a numeric offset, given as the converter parameter, to a bound value, but only when the
 * binding target is a double. Other target types get the value unchanged.
 */
using System;
using System.Globalization;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class OffsetConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Compares the simple type name, so double? does not qualify because its Name is
                // "Nullable`1". A null targetType throws, is logged, and the value is returned.
                var type = targetType.Name;

                if (type == "Double")
                {
                    // The value is parsed in the current culture and the parameter invariantly, so
                    // a parameter of "2.5" reads the same on every device. For example, value 10
                    // with parameter "-4" gives 6.0.
                    if (!double.TryParse(value.SToString(), out var valueDouble) || !double.TryParse(parameter.SToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var parameterDouble))
                    {
                        return value;
                    }

                    return valueDouble + parameterDouble;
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
