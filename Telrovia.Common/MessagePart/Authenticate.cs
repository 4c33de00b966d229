/*
 * Holds the settings for a message part that asks a caller for a user identifier and a PIN. Each
 * of the three prompts (identifier, PIN, error) is a pair: a spoken text with an English fallback
 * and a nullable long prompt id. Digit entry is shaped by a termination character and a nullable
 * digit count. One flag reads as true when unset. All values go through the base class's
 * GetString, GetLong, GetInt, GetBool and SetValue under keys equal to the property names. Both
 * description strings are fixed.
 */
using System.Collections.Generic;

namespace Telrovia.Common.MessagePart
{
    public class Authenticate : MessagePartBase
    {
        #region Constructor

        public Authenticate( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties

        public string EnterUserIdentifierPromptText
        {
            get
            {
                return GetString( "EnterUserIdentifierPromptText", "Please enter your user ID." );
            }
            set
            {
                SetValue( "EnterUserIdentifierPromptText", value );
            }
        }

        /// <summary>
        /// Nullable, so null means no prompt id is set; the text beside it instead has a fallback
        /// phrase.
        /// </summary>
        public long? EnterUserIdentifierPromptId
        {
            get
            {
                return GetLong( "EnterUserIdentifierPromptId" );
            }
            set
            {
                SetValue( "EnterUserIdentifierPromptId", value );
            }
        }

        public string EnterUserPinPromptText
        {
            get
            {
                return GetString( "EnterUserPinPromptText", "Please enter your PIN." );
            }
            set
            {
                SetValue( "EnterUserPinPromptText", value );
            }
        }

        public long? EnterUserPinPromptId
        {
            get
            {
                return GetLong( "EnterUserPinPromptId" );
            }
            set
            {
                SetValue( "EnterUserPinPromptId", value );
            }
        }

        public string ErrorMessagePromptText
        {
            get
            {
                return GetString( "ErrorMessagePromptText", "Please try again." );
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

        /// <summary>
        /// Uses the one-argument GetString, so no fallback phrase is given here, unlike the prompt
        /// texts.
        /// </summary>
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

        /// <summary>
        /// Null when no whole number is stored; this getter assumes no count.
        /// </summary>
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

        /// <summary>
        /// Unlike the nullable settings above, a null result from GetBool reads as true.
        /// </summary>
        public bool RequireNumericIdWhenAuthenticated
        {
            get
            {
                return GetBool( "RequireNumericIdWhenAuthenticated" ).GetValueOrDefault( true );
            }
            set
            {
                SetValue( "RequireNumericIdWhenAuthenticated", value );
            }
        }

        #endregion

        #region base overrides
        
        /// <summary>
        /// Fixed text that does not reflect any configured prompt or digit setting.
        /// </summary>
        public override string ToDescriptiveString()
        {
            return "Prompts for User Identifier and Password";
        }

        public override int NotifyMessagePartTypeId
        {
            get
            {
                return Lookups.NotifyMessagePartType.Authenticate;
            }
        }

        protected override string GetInternalMessageString()
        {
            return "[Authenticate]";
        }

        #endregion

        
    }
}
