/*
 * Wraps a message part's data around one nullable flag, kept under the key "IsDtmfAllowed" through
 * the base class's GetBool and SetValue, that says whether DTMF digits are allowed. The
 * descriptive and internal strings are both built from that flag.
 */
using System.Collections.Generic;

namespace Telrovia.Common.MessagePart
{
    public class AllowDtmf : MessagePartBase
    {
        #region Constructor

        public AllowDtmf( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties        

        public bool? IsDtmfAllowed
        {
            get
            {
                return GetBool( "IsDtmfAllowed" );
            }
            set
            {
                SetValue( "IsDtmfAllowed", value );
            }
        }

        #endregion

        #region base overrides

        public override string ToDescriptiveString()
        {
            // A null flag counts as false here, so an unset value is described as not allowed.
            if( IsDtmfAllowed.GetValueOrDefault( false ) == true )
            {
                return "DTMF digits allowed";
            }
            else
            {
                return "DTMF digits not allowed";
            }
        }

        public override int NotifyMessagePartTypeId
        {
            get
            {
                return Lookups.NotifyMessagePartType.AllowDtmf;
            }
        }

        protected override string GetInternalMessageString()
        {
            return "[AllowDtmf: " + ToDescriptiveString() + "]";
        }

        #endregion

        
    }
}
