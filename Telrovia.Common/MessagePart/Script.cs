using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    /// <summary>
    /// Encapsulates a Script message part
    /// </summary>
    public class Script: MessagePartBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates an instance of <see cref="Script"/>.
        /// </summary>
        /// <param name="xmlData">XML representation of the data.</param>
        public Script(string xmlData) : base(xmlData) { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Script text.
        /// </summary>
        public string ScriptText
        {
            get { return GetString("ScriptText"); }
            set { SetValue("ScriptText", value); }
        }

        /// <summary>
        /// Returns the script text unchanged, both in summaries and in the message string.
        /// </summary>
        public override string ToDescriptiveString()
        {
            return ScriptText;
        }

        public override int NotifyMessagePartTypeId
        {
            // This type id identifies the part kind and must stay distinct across all message part
            // classes.
            get { return Lookups.NotifyMessagePartType.Script; }
        }

        #endregion

        #region Private Methods
        protected override string GetInternalMessageString()
        {
            return ScriptText;
        }
        #endregion
    }
}
