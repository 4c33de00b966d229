namespace Telrovia.Common.MessagePart
{
    /// <summary>
    /// Encapsulates a Tts message part
    /// </summary>
    public class Tts : MessagePartBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates an instance of <see cref="Tts"/>.
        /// </summary>
        /// <param name="xmlData">XML representation of the data.</param>
        public Tts(string xmlData) : base(xmlData) { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Text to render to speech.
        /// </summary>
        public string TtsText
        {
            get { return GetString("TtsText"); }
            set { SetValue("TtsText", value); }
        }

        public override string ToDescriptiveString()
        {
            // Returns the raw text, and GetInternalMessageString returns the same text without any
            // bracket tag.
            return TtsText;
        }

        public override int NotifyMessagePartTypeId
        {
            // This type id identifies the part kind and must stay distinct across all message part
            // classes.
            get { return Lookups.NotifyMessagePartType.Tts; }
        }

        #endregion

        #region Private Methods
        protected override string GetInternalMessageString()
        {
            return TtsText;
        }
        #endregion
    }
}
