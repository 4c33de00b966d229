/*
 * Label message part with one stored value, LabelName, shown as is by ToDescriptiveString and
 * inside "[Label: ...]" by GetInternalMessageString.
 */
namespace Telrovia.Common.MessagePart
{
    public class Label : MessagePartBase
    {
        public Label(string xmlData) : base(xmlData) { }

        public string LabelName
        {
            get { return GetString("LabelName"); }
            set { this.SetValue("LabelName", value); }
        }

        public override string ToDescriptiveString()
        {
            return LabelName;
        }

        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.Label; }
        }

        protected override string GetInternalMessageString()
        {
            return "[Label: " + LabelName + "]";
        }
    }
}
