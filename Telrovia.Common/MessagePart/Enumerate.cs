/*
 * Configures a message part that walks a contact's messages. Its settings are a flag for playing
 * the time; prompts for the menu, first, next, no-more and error cases; which set of messages to
 * walk (new, saved or both); and the digit for each menu action. Each prompt is a text with an
 * English fallback plus a nullable long id. The enum settings are stored as integers and cast back
 * on read, with a fixed member used when nothing parses. All values go through the base class's
 * GetBool, GetString, GetLong, GetInt and SetValue under their property names.
 */
using System;
using System.Collections.Generic;

namespace Telrovia.Common.MessagePart
{
    public class Enumerate : MessagePartBase
    {
        #region Constructor

        public Enumerate( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// Reads as true when GetBool gives null, so the flag is on unless a false value is stored.
        /// </summary>
        public bool PlayTime
        {
            get
            {
                return GetBool( "PlayTime" ).GetValueOrDefault( true );
            }
            set
            {
                SetValue( "PlayTime", value );
            }
        }

        /// <summary>
        /// The fallback text names the fallback digits. Nothing links it to the digit settings
        /// below, so changing one without the other lets them disagree.
        /// </summary>
        public string MenuPromptText
        {
            get
            {
                return GetString( "MenuPromptText", "To replay, press 4. To erase, press 7. To save, press 9. To hear Date and Time, press 1. To hear the options again, press 0. To exit, press *." );
            }
            set
            {
                SetValue( "MenuPromptText", value );
            }
        }

        /// <summary>
        /// Each prompt id is null when no number is stored; the neighbouring text has a fallback
        /// phrase instead.
        /// </summary>
        public long? MenuPromptId
        {
            get
            {
                return GetLong( "MenuPromptId" );
            }
            set
            {
                SetValue( "MenuPromptId", value );
            }
        }

        public string FirstPromptText
        {
            get
            {
                return GetString( "FirstPromptText", "First message, received on" );
            }
            set
            {
                SetValue( "FirstPromptText", value );
            }
        }

        public long? FirstPromptId
        {
            get
            {
                return GetLong( "FirstPromptId" );
            }
            set
            {
                SetValue( "FirstPromptId", value );
            }
        }

        public string NextPromptText
        {
            get
            {
                return GetString( "NextPromptText", "Next message, received on" );
            }
            set
            {
                SetValue( "NextPromptText", value );
            }
        }

        public long? NextPromptId
        {
            get
            {
                return GetLong( "NextPromptId" );
            }
            set
            {
                SetValue( "NextPromptId", value );
            }
        }

        public string NoMorePromptText
        {
            get
            {
                return GetString( "NoMorePromptText", "You have no more messages." );
            }
            set
            {
                SetValue( "NoMorePromptText", value );
            }
        }

        public long? NoMorePromptId
        {
            get
            {
                return GetLong( "NoMorePromptId" );
            }
            set
            {
                SetValue( "NoMorePromptId", value );
            }
        }

        public string ErrorPromptText
        {
            get
            {
                return GetString( "ErrorPromptText", "Please try again." );
            }
            set
            {
                SetValue( "ErrorPromptText", value );
            }
        }

        public long? ErrorPromptId
        {
            get
            {
                return GetLong( "ErrorPromptId" );
            }
            set
            {
                SetValue( "ErrorPromptId", value );
            }
        }

        /// <summary>
        /// Stored as its integer value (1, 2 or 3), and a null read becomes New. The int-to-enum
        /// cast is unchecked, so a stored 7 comes back as an EnumerateType with value 7 rather than
        /// failing.
        /// </summary>
        public MessagePart.EnumerateType EnumerateType
        {
            get
            {
                return ( MessagePart.EnumerateType )( GetInt( "EnumerateType" ) ?? ( int )MessagePart.EnumerateType.New );
            }
            set
            {
                // Passes the number, e.g. 3 for NewAndSaved, so the getter's GetInt can read it
                // back.
                SetValue( "EnumerateType", ( int )value );
            }
        }

        public DigitType ReplayDigitType
        {
            get
            {
                // Each digit setting falls back to the key named in the default menu text: 4, 7,
                // 9, 1, 0, and Star for exit.
                return ( DigitType )( GetInt( "ReplayDigitType" ) ?? ( int )DigitType._4 );
            }
            // As with EnumerateType, the digit is written as its integer value and cast back
            // unchecked on read.
            set
            {
                SetValue( "ReplayDigitType", ( int )value );
            }
        }

        public DigitType EraseDigitType
        {
            get
            {
                return ( DigitType )( GetInt( "EraseDigitType" ) ?? ( int )DigitType._7 );
            }
            set
            {
                SetValue( "EraseDigitType", ( int )value );
            }
        }

        public DigitType SaveDigitType
        {
            get
            {
                return ( DigitType )( GetInt( "SaveDigitType" ) ?? ( int )DigitType._9 );
            }
            set
            {
                SetValue( "SaveDigitType", ( int )value );
            }
        }

        public DigitType DateAndTimeDigitType
        {
            get
            {
                return ( DigitType )( GetInt( "DateAndTimeDigitType" ) ?? ( int )DigitType._1 );
            }
            set
            {
                SetValue( "DateAndTimeDigitType", ( int )value );
            }
        }

        public DigitType RepeatMenuDigitType
        {
            get
            {
                return ( DigitType )( GetInt( "RepeatMenuDigitType" ) ?? ( int )DigitType._0 );
            }
            set
            {
                SetValue( "RepeatMenuDigitType", ( int )value );
            }
        }

        public DigitType ExitDigitType
        {
            get
            {
                return ( DigitType )( GetInt( "ExitDigitType" ) ?? ( int )DigitType.Star );
            }
            set
            {
                SetValue( "ExitDigitType", ( int )value );
            }
        }

        #endregion

        #region base overrides

        public override string ToDescriptiveString()
        {
            // Lower-cases the member name: Saved gives "Enumerates the contact's saved." and
            // NewAndSaved gives "...newandsaved.". A value with no member prints as its number.
            return "Enumerates the contact's " + EnumerateType.ToString().ToLower() + ".";
        }

        public override int NotifyMessagePartTypeId
        {
            get
            {
                return Lookups.NotifyMessagePartType.Enumerate;
            }
        }

        protected override string GetInternalMessageString()
        {
            return "[Enumerate]";
        }

        #endregion

        
    }

    /// <summary>
    /// Selects the message set named in ToDescriptiveString. These integer values are what the
    /// EnumerateType property stores, with New as its fallback.
    /// </summary>
    public enum EnumerateType
    {
        New = 1,
        Saved = 2,
        NewAndSaved = 3
    }
}
