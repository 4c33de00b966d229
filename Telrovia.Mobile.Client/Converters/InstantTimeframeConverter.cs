/*
 * Converts between InstantTimefame values and fixed labels that include their clock ranges, for a
 * Telerik data-form property. A cached dictionary is used both ways. A value without an entry
 * makes Convert throw KeyNotFoundException, which is logged, and the value is returned.
 * ConvertBack matches the value's string form against the labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telerik.XamarinForms.Common.DataAnnotations;

namespace Telrovia.Mobile.Client.Converters
{
    public class InstantTimeframeConverter : IPropertyConverter
    {
        private static Util Util => Util.Current;

        private Dictionary<InstantTimefame, string> _mappings;

        /// <summary>
        /// Created on first access and cached in _mappings for later calls.
        /// </summary>
        private Dictionary<InstantTimefame, string> Mappings =>
            _mappings ?? (_mappings = new Dictionary<InstantTimefame, string>
            {
                {InstantTimefame.AsSoonAsPossible, "As soon as possible"},
                {InstantTimefame.Today, "Today (9:00 AM to 5:00 PM)"},
                {InstantTimefame.Tonight, "Tonight (5:00 PM to 8:00 PM)"},
            });

        public object Convert(object value)
        {
            try
            {
                var timeframe = (InstantTimefame) value;
                
                return Mappings[timeframe];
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
                // Labels must match exactly, clock text included. Anything else gives a default
                // pair whose Key is default(InstantTimefame), not null.
                var mapping = Mappings.FirstOrDefault(dict => dict.Value == value.SToString());

                return mapping.Key;
            }
            catch (Exception e)
            {
                Util.Log(e);
                return value;
            }
        }
    }
}
