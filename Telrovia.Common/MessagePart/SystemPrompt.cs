using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    /// <summary>
    /// Encapsulates a SystemPrompt message part
    /// </summary>
    public class SystemPrompt : MessagePartBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates an instance of <see cref="SystemPrompt"/>.
        /// </summary>
        /// <param name="xmlData">XML representation of the data.</param>
        public SystemPrompt(string xmlData) : base(xmlData) { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Voice Prompt record id.
        /// </summary>
        public long? VoicePromptId
        {
            // Holds a null value when no recorded prompt has been chosen.
            get { return GetLong("VoicePromptId"); }
            set { SetValue("VoicePromptId", value); }
        }

        /// <summary>
        /// Voice prompt name being played to the callee.
        /// </summary>
        public string Name
        {
            get { return GetString("Name"); }
            set { SetValue("Name", value); }
        }

        public override string ToDescriptiveString()
        {
            // The prompt name is shown here, not the id, so it must be kept in step with
            // VoicePromptId.
            return Name;
        }

        public override int NotifyMessagePartTypeId
        {
            // This type id identifies the part kind and must stay distinct across all message part
            // classes.
            get { return Lookups.NotifyMessagePartType.SystemPrompt; }
        }

        #endregion

        #region Private Methods
        protected override string GetInternalMessageString()
        {
            return "[SystemPrompt: " + ToDescriptiveString() + "]";
        }
        #endregion
    }
}
