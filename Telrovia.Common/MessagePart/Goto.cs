/*
 * Holds a jump inside a message flow, either to a label or to another notify message. The target
 * kind is set by a nullable type id, which the constructor fills with the label type when it is
 * null. Label jumps use Label and MaxRepeatCount, and message jumps use the message id and name.
 * Values are kept under their property names through the base class's getters and SetValue. Both
 * description strings come from the same text.
 */
using System.Collections.Generic;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    public class Goto : MessagePartBase
    {
        #region Constructor

        public Goto( string xmlData )
            : base( xmlData )
        {
            // Any non-null id is kept, and null becomes GotoType.Label.
            GotoTypeId = GotoTypeId ?? GotoType.Label;
        }

        #endregion
    
        #region properties

        public int? GotoTypeId
        {
            get
            {
                return GetInt( "GotoTypeId" );
            }
            set
            {
                SetValue( "GotoTypeId", value );
            }
        }

        public string Label
        {
            get
            {
                return GetString( "Label" );
            }
            set
            {
                SetValue( "Label", value );
            }
        }

        public long? NotifyMessageId
        {
            get
            {
                return GetLong( "NotifyMessageId" );
            }
            set
            {
                SetValue( "NotifyMessageId", value );
            }
        }

        public string NotifyMessageName
        {
            get
            {
                return GetString( "NotifyMessageName" );
            }
            set
            {
                SetValue( "NotifyMessageName", value );
            }
        }
        
        public int MaxRepeatCount
        {
            get
            {
                // Falls back to 3 when GetInt gives null.
                return GetInt( "MaxRepeatCount" ).GetValueOrDefault( 3 );
            }
            set
            {
                SetValue( "MaxRepeatCount", value );
            }
        }


        #endregion

        #region base overrides

        public override string ToDescriptiveString()
        {
            // Every id other than Label takes the message branch, unknown ids included. For
            // example, a label "Start" with the fallback count gives "<label description>: Start,
            // Repeat count: 3".
            if( GotoTypeId == GotoType.Label )
            {
                return GotoType.LabelType.Description + ": " + this.Label + ", Repeat count: " + this.MaxRepeatCount;
            }
            else
            {
                return GotoType.MessageType.Description + ": " + this.NotifyMessageName;
            }
        }

        public override int NotifyMessagePartTypeId
        {
            get
            {
                return Lookups.NotifyMessagePartType.Goto;
            }
        }

        protected override string GetInternalMessageString()
        {
            return "[" + ToDescriptiveString() + "]";
        }

        #endregion

        
    }
}
