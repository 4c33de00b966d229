/*
 * Marks where a group of message parts opens or closes, using a nullable start flag and a
 * connector text that has no fallback. Both are kept under their property names through the base
 * class's GetBool, GetString and SetValue. The descriptive text reports only whether the part is a
 * start or an end.
 */
using System.Collections.Generic;

namespace Telrovia.Common.MessagePart
{
    public class Grouping : MessagePartBase
    {
        #region Constructor

        public Grouping( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties

        public bool? IsStartOfGroup
        {
            get
            {
                return GetBool( "IsStartOfGroup" );
            }

            set
            {
                SetValue( "IsStartOfGroup", value );
            }
        }

        public string GroupingConnectorText
        {
            get
            {
                return GetString( "GroupingConnectorText" );
            }
            set
            {
                SetValue( "GroupingConnectorText", value );
            }
        }

        #endregion

        #region base overrides

        public override string ToDescriptiveString()
        {
            // A null flag reads as false, so a part with no stored flag describes itself as "Group
            // End".
            if( this.IsStartOfGroup.GetValueOrDefault( false ) == true )
            {
                return "Group Start";
            }
            else
            {
                return "Group End";
            }
        }

        public override int NotifyMessagePartTypeId
        {
            get
            {
                return Lookups.NotifyMessagePartType.Grouping;
            }
        }

        protected override string GetInternalMessageString()
        {
            return "[Grouping: " + ToDescriptiveString() + "]";
        }

        #endregion

        
    }
}
