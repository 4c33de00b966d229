/*
 * Holds a message text with delivery and timing choices, a target date for appointments, and an
 * optional field filter.
 */
using System;
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class InstantMessage : ModelBase
    {
        /// <summary>
        /// Captures DateTime.Now, in local time, when the instance is created, so the date defaults
        /// to that moment rather than DateTime.MinValue.
        /// </summary>
        private DateTime _apptsOnDate = DateTime.Now;
        private string _text;
        /// <summary>
        /// Both enum fields default to their first member: TextThenVoice and AsSoonAsPossible.
        /// </summary>
        private InstantDeliveryType _instantDelivery;
        private InstantTimefame _timefame;
        /// <summary>
        /// Starts as the literal "[None]" rather than null, while _filterValue starts as null.
        /// </summary>
        private string _filterField = "[None]";
        private string _filterValue;

        public string Text
        {
            get { return _text; }
            set { SetProperty(ref _text, value); }
        }

        public DateTime ApptsOnDate
        {
            get { return _apptsOnDate; }
            set { SetProperty(ref _apptsOnDate, value); }
        }

        public InstantDeliveryType InstantDelivery
        {
            get { return _instantDelivery; }
            set { SetProperty(ref _instantDelivery, value); }
        }

        public InstantTimefame Timefame
        {
            get { return _timefame; }
            set { SetProperty(ref _timefame, value); }
        }

        public string FilterField
        {
            get { return _filterField; }
            set { SetProperty(ref _filterField, value); }
        }

        public string FilterValue
        {
            get { return _filterValue; }
            set { SetProperty(ref _filterValue, value); }
        }
    }
}
