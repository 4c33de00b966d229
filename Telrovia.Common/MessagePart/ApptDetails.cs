/*
 * Holds the settings for an appointment-details message part: the info and connector texts, a
 * date-time format id and three include flags. Each value is kept under its property name through
 * the base class's GetString, GetInt, GetBool and SetValue. Every getter passes a fallback, so
 * callers get a phrase, id or flag even when none is stored. The descriptive string and the
 * internal message string both return the appointment info text alone.
 */
using System.Collections.Generic;

namespace Telrovia.Common.MessagePart
{
    public class ApptDetails : MessagePartBase
    {
        #region Constructor

        public ApptDetails( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties
                
        /// <summary>
        /// The second GetString argument is the fallback phrase; ToDescriptiveString and
        /// GetInternalMessageString both return what this getter gives.
        /// </summary>
        public string ApptInfoText
        {
            get
            {
                return GetString( "ApptInfoText", "has an appointment on" );
            }

            set
            {
                SetValue( "ApptInfoText", value );
            }
        }

        public string WeekdayTimeConnectorText
        {
            get
            {
                return GetString( "WeekdayTimeConnectorText", "at" );
            }

            set
            {
                SetValue( "WeekdayTimeConnectorText", value );
            }
        }

        public string GroupingConnectorText
        {
            get
            {
                return GetString( "GroupingConnectorText", "and" );
            }

            set
            {
                SetValue( "GroupingConnectorText", value );
            }
        }

        public int DateTimeFormatTypeId
        {
            get
            {
                // An unset or non-numeric value falls back to the DayOfWeekAndTime format.
                return GetInt( "DateTimeFormatTypeId" ).GetValueOrDefault( Lookups.DateTimeFormatType.DayOfWeekAndTime );
            }
            set
            {
                SetValue( "DateTimeFormatTypeId", value );
            }
        }

        /// <summary>
        /// The include flags differ in their fallbacks: first name and appointment info read as
        /// true when unset, while the provider flag reads as false.
        /// </summary>
        public bool IncludeFirstName
        {
            get
            {
                return GetBool( "IncludeFirstName" ).GetValueOrDefault( true );
            }
            set
            {
                SetValue( "IncludeFirstName", value );
            }
        }

        public bool IncludeApptInfo
        {
            get
            {
                return GetBool( "IncludeApptInfo" ).GetValueOrDefault( true );
            }
            set
            {
                SetValue( "IncludeApptInfo", value );
            }
        }

        public bool IncludeProvider
        {
            get
            {
                return GetBool( "IncludeProvider" ).GetValueOrDefault( false );
            }
            set
            {
                SetValue( "IncludeProvider", value );
            }
        }

        /// <summary>
        /// The fallback connector is "with". Like every key here, the stored key matches the
        /// property name.
        /// </summary>
        public string ProviderConnectorText
        {
            get
            {
                return GetString( "ProviderConnectorText", "with" );
            }

            set
            {
                SetValue( "ProviderConnectorText", value );
            }
        }

        #endregion

        #region base overrides
        
        /// <summary>
        /// Returns the same text as GetInternalMessageString, e.g. "has an appointment on" when the
        /// fallback applies, so the part is described by its info phrase only.
        /// </summary>
        public override string ToDescriptiveString()
        {
            return this.ApptInfoText;
        }

        public override int NotifyMessagePartTypeId
        {
            get
            {
                return Lookups.NotifyMessagePartType.ApptDetails;
            }
        }

        protected override string GetInternalMessageString()
        {
            return this.ApptInfoText;
        }

        #endregion

        
    }
}
