/*
 * Result-logging message part that stores a NotifyResultTypeId and, for the Custom type, free
 * text. Both the descriptive string and the bracketed internal string show the custom text for
 * Custom and the lookup description otherwise.
 */
namespace Telrovia.Common.MessagePart
{
    public class LogResult : MessagePartBase
    {
        /// <summary>
        /// A stored result id that is missing is written back as Unknown, so the getter never
        /// returns null after construction through this path.
        /// </summary>
        public LogResult(string xmlData) : base(xmlData) 
        {
            NotifyResultTypeId = NotifyResultTypeId ?? Lookups.NotifyResultType.Unknown;
        }

        public int? NotifyResultTypeId
        {
            // Null is replaced by Unknown only in the constructor. A later set to null stays null,
            // and ToDescriptiveString then describes it as Unknown.
            get { return GetInt("NotifyResultTypeId"); }
            set { this.SetValue("NotifyResultTypeId", value); }
        }

        public string CustomNotifyResultText
        {
            get { return GetString("CustomNotifyResultText"); }
            set { this.SetValue("CustomNotifyResultText", value); }
        }

        public override string ToDescriptiveString()
        {
            if (NotifyResultTypeId == Lookups.NotifyResultType.Custom)
                return CustomNotifyResultText;
            else
                return Lookups.NotifyResultType.GetDescription(NotifyResultTypeId ?? Lookups.NotifyResultType.Unknown);
        }


        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.LogResult; }
        }

        protected override string GetInternalMessageString()
        {
            // Built from ToDescriptiveString, so a Custom result with text "Left voicemail" gives
            // "[LogResult: Left voicemail]".
            return "[LogResult: " + ToDescriptiveString() + "]";
        }
    }
}
