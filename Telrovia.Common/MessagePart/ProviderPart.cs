/*
 * A placeholder part for the provider's name, with stored fallback text. Its descriptive string is
 * always "Provider", and its view form shows the fallback, for example "Provider, default = Your
 * service provider".
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    public class ProviderPart : MessagePartBase
    {
        public ProviderPart(string xmlData)
            :base(xmlData)
        {
        }

        public string DefaultProviderText
        {
            get
            {
                // Stored under the key "ProviderText" rather than the property name; the default
                // applies when no value is stored.
                return GetString("ProviderText", "Your service provider");
            }
            set
            {
                SetValue("ProviderText", value);
            }
        }

        public override string ToDescriptiveString()
        {
            return "Provider";
        }

        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.ProviderPart; }
        }

        protected override string GetInternalMessageString()
        {
            return "Provider, default = " + this.DefaultProviderText;
        }
    }
}
