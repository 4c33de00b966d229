/*
 * A written message part that holds plain text, an optional HTML version, an editor lock flag and
 * the kind of written message. Its descriptive string and its view string both come from the plain
 * text, so the short and view forms in the base class never use the HTML.
 */
using System.Collections.Generic;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    public class MessageText : MessagePartBase
    {
        public MessageText(string xmlData)
            :base(xmlData)
        {
        }

        public string Text
        {
            get
            {
                return GetString("Text");
            }
            set
            {
                SetValue("Text", value);
            }
        }

        public string HtmlText
        {
            get
            {
                return GetString("HtmlText");
            }
            set
            {
                SetValue("HtmlText", value);
            }
        }

        public bool EditorDisabled
        {
            get
            {
                // Missing from the XML means the editor is enabled.
                return GetBool("EditorDisabled").GetValueOrDefault(false);
            }
            set
            {
                SetValue("EditorDisabled", value);
            }
        }

        public WrittenMessageType MessageType
        {
            get
            {
                // Falls back to an email body when no type is stored.
                return GetEnum<WrittenMessageType>("MessageType", WrittenMessageType.EmailBody);
            }
            set
            {
                SetValue("MessageType", value);
            }
        }    
        
        public bool HasHtmlContent
        {
            get
            {
                // Only the HTML value is checked, so an empty HtmlText means the message counts as
                // plain text even if Text is also empty.
                return !string.IsNullOrEmpty(HtmlText);
            }
        }

        public override string ToDescriptiveString()
        {
            return Text;
        }

        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.MessageText; }
        }

        protected override string GetInternalMessageString()
        {
            return this.ToDescriptiveString();
        }
    }
}
