/*
 * Holds a pause in a message as a nullable break length type id, which the constructor sets to the
 * medium lookup value when it is null. The descriptive text comes from the BreakLengthType lookup,
 * and the internal string wraps it as "[Break: ...]".
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    public class Break : MessagePartBase
    {
        #region Constructor
        public Break( string xmlData )
            :base( xmlData )
        {
            // An unset or non-numeric length is written back as medium (3 seconds) during
            // construction. The XML therefore always holds a length afterwards, and this write can
            // raise PropertyChanged.
            BreakLengthTypeId = BreakLengthTypeId ?? BreakLengthType.medium;
        }

        #endregion

        #region properties
        
        public int? BreakLengthTypeId
        {
            get
            {
                return GetInt( "BreakLengthTypeId" );
            }

            set
            {
                SetValue( "BreakLengthTypeId", value );
            }
        }

        #endregion

        #region base overrides

        public override string ToDescriptiveString()
        {
            // Handles a null id by returning an empty description, which gives "[Break: ]"
            // internally; GetDescription is only called with an id that is present.
            if( !BreakLengthTypeId.HasValue )
            {
                return string.Empty;
            }

            return BreakLengthType.GetDescription( BreakLengthTypeId.Value );
        }

        public override int NotifyMessagePartTypeId
        {
            get
            {
                return Lookups.NotifyMessagePartType.Break;
            }
        }

        protected override string GetInternalMessageString()
        {
            return "[Break: " + ToDescriptiveString() + "]";
        }

        #endregion
    }
}
