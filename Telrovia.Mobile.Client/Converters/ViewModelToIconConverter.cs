/*
 * Picks the navigation icon for a ViewModelType value, with one IconType for each listed view
 * model. Anything else gives IconType.None: null, values of other types, enum members without a
 * case, and exceptions. ConvertBack passes through.
 */
using System;
using System.Globalization;
using Telrovia.Mobile.Api;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    public class ViewModelToIconConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // An exact type check instead of a cast, so a boxed int with a matching number
                // still gives None.
                if (value == null || value.GetType() != typeof(ViewModelType))
                {
                    return IconType.None;
                }

                var viewModelType = (ViewModelType) value;

                // Members without a case fall out of the switch to the final None.
                switch (viewModelType)
                {
                    case ViewModelType.Queue:
                        return IconType.Data;
                    case ViewModelType.Report:
                        return IconType.ListingBox;
                    case ViewModelType.AppointmentBrowser:
                        return IconType.Calendar;
                    case ViewModelType.InstantMessage:
                        return IconType.Satellite;
                    case ViewModelType.Settings:
                        return IconType.Gears;
                    case ViewModelType.AboutPage:
                        return IconType.QuestionCircle;
                }
            }
            catch (Exception e)
            {
                Util.Log(e);
            }

            return IconType.None;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
