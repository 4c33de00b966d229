/*
 * Binding converter that gives true when the value is null, is not enumerable, or has no items,
 * and false when it has at least one item. The parameter "invert", in any case, flips both
 * answers. ConvertBack passes the value through.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class ArrayIsEmptyConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Parameter Handling
                var p = parameter as string;
                var invert = p != null && p.ToLower() == "invert";

                // A string is IEnumerable too, so a non-empty string counts as a non-empty
                // collection.
                var collection = value as IEnumerable;
                var collectionEnumerable = collection?.Cast<object>();

                // Any() stops at the first item. For example, [5] gives false, or true with
                // "invert".
                if (collection != null && collectionEnumerable.Any())
                {
                    return invert;
                }

                return !invert;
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
