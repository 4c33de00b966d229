/*
 * Identifies a recorded prompt by a nullable long VoicePromptId and a display Name, both kept
 * under their property names through the base class's getters and SetValue. The name alone is the
 * descriptive string, and the internal string wraps it as "[CustomPrompt: name]".
 */
namespace Telrovia.Common.MessagePart
{
    public class CustomPrompt : MessagePartBase
    {
        #region Constructor

        public CustomPrompt( string xmlData )
            : base( xmlData )
        {
        }

        #endregion

        #region properties

        public long? VoicePromptId
        {
            get
            {
                return GetLong( "VoicePromptId" );
            }
            set
            {
                SetValue( "VoicePromptId", value );
            }
        }

        public string Name
        {
            get
            {
                return GetString( "Name" );
            }
            set
            {
                SetValue( "Name", value );
            }
        }

        #endregion

        #region base overrides
        
        /// <summary>
        /// Returns the name unchanged. A null name concatenates as nothing below, giving
        /// "[CustomPrompt: ]".
        /// </summary>
        public override string ToDescriptiveString()
        {
            return Name;
        }

        public override int NotifyMessagePartTypeId
        {
            get
            {
                return Lookups.NotifyMessagePartType.CustomPrompt;
            }
        }

        protected override string GetInternalMessageString()
        {
            return "[CustomPrompt: " + ToDescriptiveString() + "]";
        }

        #endregion

        
    }
}
