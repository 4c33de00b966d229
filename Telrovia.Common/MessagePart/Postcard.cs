/*
 * A printed postcard reminder. Each text block is a stored XML value that falls back to a built-in
 * wording, and many of these use [%=…%] placeholders for contact, appointment and account fields.
 * Only explicitly set values are stored, so a new card reads back entirely as defaults. The
 * descriptive string is empty, so the short form is empty and the view form is "[]".
 */
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    public class Postcard : MessagePartBase
    {
        public Postcard(string xmlData) : base(xmlData) { }
        /// <summary>
        /// A missing or unreadable type id falls back to the standard postcard type.
        /// </summary>
        public int PostcardTypeId { get { return GetInt("PostcardTypeId") ?? PostcardType.Postcard; }
            set { SetValue("PostcardTypeId", value); } }
        public string TitleMessage { get { return GetString("TitleMessage", "A Friendly Reminder from"); }
            set { SetValue("TitleMessage", value); } }
        /// <summary>
        /// The default greeting uses \r\n line breaks to set the lines printed on the card; the
        /// placeholders are kept as literal text here.
        /// </summary>
        public string WelcomeMessage { get { return GetString("WelcomeMessage", "Dear [%=Contact.FirstName%],\r\nWe're sending this card to remind you\r\nof your upcoming appointment with us."); }
            set { SetValue("WelcomeMessage", value); } }
        public string ApptDetails { get { return GetString("ApptDetails", "YOUR APPOINTMENT"); }
            set { SetValue("ApptDetails", value); } }
        public string ApptDate { get { return GetString("ApptDate", "[%=Appointment.StartDate(ShortDate)%]"); }
            set { SetValue("ApptDate", value); } }
        public string ApptTime { get { return GetString("ApptTime", "[%=Appointment.StartDate(Time12)%]"); }
            set { SetValue("ApptTime", value); } }
        /// <summary>
        /// Multi-line default, one phrase per printed line.
        /// </summary>
        public string ConfirmMessage { get { return GetString("ConfirmMessage", "Please call today to\r\nconfirm or reschedule\r\nyour appointment.\r\nThank you!"); }
            set { SetValue("ConfirmMessage", value); } }
        public string CompanyPhoneNumber { get { return GetString("CompanyPhoneNumber", "[%=Account.PhonePrimary%]"); }
            set { SetValue("CompanyPhoneNumber", value); } }
        public string DisregardMessage { get { return GetString("DisregardMessage", "IF YOU HAVE ALREADY CONFIRMED YOUR APPOINTMENT, PLEASE DISREGARD THIS REMINDER."); }
            set { SetValue("DisregardMessage", value); } }
        public string FromCompanyName { get { return GetString("FromCompanyName", "[%=Account.CompanyName%]"); }
            set { SetValue("FromCompanyName", value); } }
        public string FromAddress1 { get { return GetString("FromAddress1", "[%=Account.AddressLine1%]"); }
            set { SetValue("FromAddress1", value); } }
        public string FromAddress2 { get { return GetString("FromAddress2", "[%=Account.AddressLine2%]"); }
            set { SetValue("FromAddress2", value); } }
        public string FromCity { get { return GetString("FromCity", "[%=Account.City%]"); }
            set { SetValue("FromCity", value); } }
        public string FromState { get { return GetString("FromState", "[%=Account.State%]"); }
            set { SetValue("FromState", value); } }
        public string FromZip { get { return GetString("FromZip", "[%=Account.Zip%]"); }
            set { SetValue("FromZip", value); } }
        /// <summary>
        /// Left empty, so the base class's short form for a postcard is an empty string.
        /// </summary>
        public override string ToDescriptiveString() { return string.Empty; }
        public override int NotifyMessagePartTypeId { get { return Lookups.NotifyMessagePartType.Postcard; } }
        protected override string GetInternalMessageString() { return "[" + this.ToDescriptiveString() + "]"; }
    }
}
