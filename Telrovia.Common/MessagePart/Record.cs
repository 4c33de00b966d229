/*
 * A recording step with two flags: whether to play a beep first and whether to wait for a DTMF
 * response. With nothing stored, it describes itself as "No beep and waiting for a DTMF response",
 * and the view form wraps this as "[Record: …]".
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    public class Record : MessagePartBase
    {
        public Record(string xmlData)
            :base(xmlData)
        {
        }

        public bool PlayBeep
        {
            get
            {
                // Unlike MenuItem's record option, the beep is off unless it is stored as true.
                return GetBool("PlayBeep").GetValueOrDefault(false);
            }
            set
            {
                SetValue("PlayBeep", value);
            }
        }

        public bool WaitForDtmfResponse
        {
            get
            {
                // Waiting is on unless it is explicitly stored as false.
                return GetBool("WaitForDtmfResponse").GetValueOrDefault(true);
            }
            set
            {
                SetValue("WaitForDtmfResponse", value);
            }
        }

        public override string ToDescriptiveString()
        {
            return (this.PlayBeep ? "Beep" : "No beep") + " and " + ((this.WaitForDtmfResponse) ? ("waiting for a DTMF response") : ("not waiting for a DTMF response"));
        }

        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.Record; }
        }

        protected override string GetInternalMessageString()
        {
            return "[Record: " + this.ToDescriptiveString() + "]";
        }
    }
}
