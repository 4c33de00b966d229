/*
 * Converts a report type id to its description through ReportType.GetDescription, for a Telerik
 * data-form property. The way back finds the first ReportType whose Description equals the value's
 * string form. An unmatched description gives null, and a non-int value in Convert throws, is
 * logged, and is returned unchanged.
 */
using System;
using System.Linq;
using Telrovia.Common;
using Telrovia.Common.Lookups;
using Telerik.XamarinForms.Common.DataAnnotations;

namespace Telrovia.Mobile.Client.Converters
{
    public class ReportIdToNameConverter : IPropertyConverter
    {
        private static Util Util => Util.Current;

        public object Convert(object value)
        {
            try
            {
                return ReportType.GetDescription((int) value);
            }
            catch (Exception e)
            {
                Util.Log(e);
                return value;
            }
        }

        public object ConvertBack(object value)
        {
            try
            {
                return ReportType.ReportTypes.FirstOrDefault(rt => rt.Description == value.SToString())?.Id;
            }
            catch (Exception e)
            {
                Util.Log(e);
                return value;
            }
        }
    }
}
