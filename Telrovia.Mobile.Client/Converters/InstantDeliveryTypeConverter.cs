/*
 * Converts between InstantDeliveryType values and fixed English labels for a Telerik data-form
 * property. One lazily built dictionary serves both directions. Convert indexes the dictionary, so
 * a value without an entry throws KeyNotFoundException, is logged, and comes back unchanged.
 * ConvertBack scans for the label equal to the value's string form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telerik.XamarinForms.Common.DataAnnotations;

namespace Telrovia.Mobile.Client.Converters
{
    public class InstantDeliveryTypeConverter : IPropertyConverter
    {
        private static Util Util => Util.Current;

        private Dictionary<InstantDeliveryType, string> _mappings;

        /// <summary>
        /// Built on first access, then reused through _mappings.
        /// </summary>
        private Dictionary<InstantDeliveryType, string> Mappings =>
            _mappings ?? (_mappings = new Dictionary<InstantDeliveryType, string>
            {
                {InstantDeliveryType.TextThenVoice, "Text with voice fallback"},
                {InstantDeliveryType.TextOnly, "Text only"},
                {InstantDeliveryType.VoiceOnly, "Voice only"},
            });

        public object Convert(object value)
        {
            try
            {
                var deliveryType = (InstantDeliveryType) value;

                return Mappings[deliveryType];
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
                // With no matching label, FirstOrDefault returns a default KeyValuePair. Its Key
                // is then the enum's zero value, not null, so "Text" yields
                // default(InstantDeliveryType).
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
