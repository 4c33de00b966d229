/*
 * Holds the settings for a message part that collects caller digits into a named variable: the
 * variable name and description, a termination character, a nullable digit count, and an error
 * prompt given as text and a nullable id. The constructor stores a default variable name when the
 * current one is null or empty. Values are kept under their property names through the base
 * class's getters and SetValue, and the description is built from the variable description.
 */
namespace Telrovia.Common.MessagePart
{
    public class CaptureDigits : MessagePartBase
    {
        #region Constructor

        public CaptureDigits( string xmlData )
            : base( xmlData )
        {
            // Null and empty are both treated as absent, so an empty stored name is replaced as
            // well.
            if( string.IsNullOrEmpty( VariableName ) )
            {
                VariableName = "Message.CustomField1";
            }
        }

        #endregion

        #region properties
        
        public string VariableName
        {
            get
            {
                return GetString( "VariableName" );
            }
            set
            {
                SetValue( "VariableName", value );
            }
        }

        public string VariableDescription
        {
            get
            {
                return GetString( "VariableDescription" );
            }
            set
            {
                SetValue( "VariableDescription", value );
            }
        }

        public string TerminationCharacter
        {
            get
            {
                return GetString( "TerminationCharacter" );
            }
            set
            {
                SetValue( "TerminationCharacter", value );
            }
        }

        public int? CollectDigitsCount
        {
            get
            {
                return GetInt( "CollectDigitsCount" );
            }
            set
            {
                SetValue( "CollectDigitsCount", value );
            }
        }

        public string ErrorMessagePromptText
        {
            get
            {
                // No fallback text is passed here, unlike the error prompt in Authenticate.
                return GetString( "ErrorMessagePromptText" );
            }
            set
            {
                SetValue( "ErrorMessagePromptText", value );
            }
        }

        public long? ErrorMessagePromptId
        {
            get
            {
                return GetLong( "ErrorMessagePromptId" );
            }
            set
            {
                SetValue( "ErrorMessagePromptId", value );
            }
        }

        #endregion

        #region base overrides
        
        public override string ToDescriptiveString()
        {
            // Uses the description, not VariableName. string.Format renders a null or empty
            // description as nothing, which gives "Collects digits into ".
            return string.Format( "Collects digits into {0}", VariableDescription );
        }

        public override int NotifyMessagePartTypeId
        {
            get
            {
                return Lookups.NotifyMessagePartType.CaptureDigits;
            }
        }

        protected override string GetInternalMessageString()
        {
            return "[CaptureDigits]";
        }

        #endregion

        
    }
}
