using System;
using System.Globalization;
using Telrovia.Common;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Converters
{
    /// <summary>
    /// Used to convert known Images stored as files to platform specific resource locations
    /// </summary>
    public class ImageResourceConverter : IValueConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // SToString is used so a null value becomes text rather than throwing.
                var imageName = value.SToString();

                // UWP looks up bundled images in an Images folder, so the name is
                // prefixed there; other platforms resolve the bare file name.
                if (Device.RuntimePlatform == Device.UWP)
                {
                    return $"Images/{imageName}";
                }

                return imageName;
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
