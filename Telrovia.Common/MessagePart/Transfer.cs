/*
 * Holds a transfer step's destination in the base keyed storage. The destination is either a
 * literal phone number or, when IsCustomField is set, the name of a field. ToDescriptiveString
 * shows whichever one is in effect, and the internal message string wraps it in brackets.
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    /// <summary>
    /// Encapsulates a Transfer message part
    /// </summary>
    public class Transfer : MessagePartBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates an instance of <see cref="Transfer"/>.
        /// </summary>
        /// <param name="xmlData">XML representation of the data.</param>
        public Transfer(string xmlData) : base(xmlData) { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Phone number to transfer the call to.
        /// </summary>
        public string PhoneNumber
        {
            get { return GetString("PhoneNumber"); }
            set { SetValue("PhoneNumber", value); }
        }

        public string Field
        {
            get { return GetString("Field"); }
            set { SetValue("Field", value); }
        }

        public bool IsCustomField
        {
            // A missing flag reads as false, so PhoneNumber is used by default.
            get { return GetBool("IsCustomField") ?? false; }
            set { SetValue("IsCustomField", value); }
        }

        public override string ToDescriptiveString()
        {
            // Only the chosen value is shown: a custom field Mobile gives "Custom Field: Mobile"
            // even if PhoneNumber is also stored.
            if (IsCustomField)
                return "Custom Field: " + Field;
            else
                return PhoneNumber;
        }

        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.Transfer; }
        }

        #endregion

        #region Private Methods
        protected override string GetInternalMessageString()
        {
            return "[Transfer: " + ToDescriptiveString() + "]";
        }
        #endregion
    }
}
