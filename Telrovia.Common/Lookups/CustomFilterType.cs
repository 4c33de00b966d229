/*
 * Keeps a fixed table of the filter kinds that custom filters can be built on, each held twice: as
 * an int constant for code and as a CustomFilterTypeLookup object carrying the same Id, a stored
 * Value, a display Description and flags for appointment or contact field and for visibility on
 * outbound rules, permissions and reports filters. Every lookup method scans CustomFilterTypes, so
 * an object left out of that array cannot be found. The helpers convert between Id, Value and
 * Description and answer a miss with an empty string or 0.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// The constants and lookup objects are written by hand in pairs, tied only by the matching
    /// number. Adding a kind means adding a constant, an object with the same Id and a distinct
    /// Value, and an entry in CustomFilterTypes.
    /// </summary>
    public static class CustomFilterType
    {
        /// <summary>
        /// The constants are the stored Ids, so code can switch on them; for example Group is 1 and
        /// GroupType.Id is also 1, so GetValue(Group) returns "Group".
        /// </summary>
        public const int Group = 1;
        public const int Appointment_CustomField1 = 2;
        public const int Appointment_CustomField2 = 3;
        public const int Appointment_CustomField3 = 4;
        public const int Appointment_CustomField4 = 5;
        public const int Appointment_CustomField5 = 6;
        public const int Contact_CustomField1 = 7;
        public const int Contact_CustomField2 = 8;
        public const int Contact_CustomField3 = 9;
        public const int Contact_CustomField4 = 10;
        public const int Contact_CustomField5 = 11;
        /// <summary>
        /// None is a real entry with Id 12 that GetLookup finds. It is not the same as the 0 that
        /// GetId returns when a Value matches nothing.
        /// </summary>
        public const int None = 12;
        public const int Status = 13;
        public const int Message = 14;
        public const int OutboundRule = 15;
        /// <summary>
        /// Custom fields 6 to 10 follow the existing numbers instead of sitting next to fields 1 to
        /// 5, so a field's Id cannot be worked out from its field number: appointment field 6 is
        /// 16, while 7 already belongs to contact field 1.
        /// </summary>
        public const int Appointment_CustomField6 = 16;
        public const int Appointment_CustomField7 = 17;
        public const int Appointment_CustomField8 = 18;
        public const int Appointment_CustomField9 = 19;
        public const int Appointment_CustomField10 = 20;
        public const int Contact_CustomField6 = 21;
        public const int Contact_CustomField7 = 22;
        public const int Contact_CustomField8 = 23;
        public const int Contact_CustomField9 = 24;
        public const int Contact_CustomField10 = 25;
        public const int Provider = 26;

        /// <summary>
        /// Group is neither an appointment nor a contact field and is hidden from the permissions
        /// filter, but it appears on outbound rules and reports.
        /// </summary>
        public static readonly CustomFilterTypeLookup GroupType = new CustomFilterTypeLookup { Id = 1, Value = "Group", Description = "Group", IsAppointmentFilter = false, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = false, VisibleOnReportsFilter = true };
        /// <summary>
        /// Value puts a dot between entity and field, unlike the underscore in the constant name.
        /// GetId("Appointment.CustomField1") returns 2, while GetId("Appointment_CustomField1")
        /// returns 0.
        /// </summary>
        public static readonly CustomFilterTypeLookup Appointment_CustomField1Type = new CustomFilterTypeLookup { Id = 2, Value = "Appointment.CustomField1", Description = "[Appt] Custom Field 1", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Appointment_CustomField2Type = new CustomFilterTypeLookup { Id = 3, Value = "Appointment.CustomField2", Description = "[Appt] Custom Field 2", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Appointment_CustomField3Type = new CustomFilterTypeLookup { Id = 4, Value = "Appointment.CustomField3", Description = "[Appt] Custom Field 3", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Appointment_CustomField4Type = new CustomFilterTypeLookup { Id = 5, Value = "Appointment.CustomField4", Description = "[Appt] Custom Field 4", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Appointment_CustomField5Type = new CustomFilterTypeLookup { Id = 6, Value = "Appointment.CustomField5", Description = "[Appt] Custom Field 5", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField1Type = new CustomFilterTypeLookup { Id = 7, Value = "Contact.CustomField1", Description = "[Contact] Custom Field 1", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField2Type = new CustomFilterTypeLookup { Id = 8, Value = "Contact.CustomField2", Description = "[Contact] Custom Field 2", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField3Type = new CustomFilterTypeLookup { Id = 9, Value = "Contact.CustomField3", Description = "[Contact] Custom Field 3", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField4Type = new CustomFilterTypeLookup { Id = 10, Value = "Contact.CustomField4", Description = "[Contact] Custom Field 4", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField5Type = new CustomFilterTypeLookup { Id = 11, Value = "Contact.CustomField5", Description = "[Contact] Custom Field 5", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        /// <summary>
        /// None is hidden from outbound rules only; it still appears on the permissions and reports
        /// filters.
        /// </summary>
        public static readonly CustomFilterTypeLookup NoneType = new CustomFilterTypeLookup { Id = 12, Value = "None", Description = "None", IsAppointmentFilter = false, IsContactFilter = false, VisibileOnOutboundRules = false, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        /// <summary>
        /// Status, Message and OutboundRule are exactly the entries that show only on the reports
        /// filter. Their outbound-rule and permissions flags are false, as are both field flags.
        /// </summary>
        public static readonly CustomFilterTypeLookup StatusType = new CustomFilterTypeLookup { Id = 13, Value = "Status", Description = "Status", IsAppointmentFilter = false, IsContactFilter = false, VisibileOnOutboundRules = false, VisibleOnPermissionsFilter = false, VisibleOnReportsFilter = true };
        /// <summary>
        /// Description differs from Value here: GetDescription(14) and GetDescription("Message")
        /// both return "Message Name".
        /// </summary>
        public static readonly CustomFilterTypeLookup MessageType = new CustomFilterTypeLookup { Id = 14, Value = "Message", Description = "Message Name", IsAppointmentFilter = false, IsContactFilter = false, VisibileOnOutboundRules = false, VisibleOnPermissionsFilter = false, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup OutboundRuleType = new CustomFilterTypeLookup { Id = 15, Value = "OutboundRule", Description = "Outbound Rule Name", IsAppointmentFilter = false, IsContactFilter = false, VisibileOnOutboundRules = false, VisibleOnPermissionsFilter = false, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Appointment_CustomField6Type = new CustomFilterTypeLookup { Id = 16, Value = "Appointment.CustomField6", Description = "[Appt] Custom Field 6", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Appointment_CustomField7Type = new CustomFilterTypeLookup { Id = 17, Value = "Appointment.CustomField7", Description = "[Appt] Custom Field 7", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Appointment_CustomField8Type = new CustomFilterTypeLookup { Id = 18, Value = "Appointment.CustomField8", Description = "[Appt] Custom Field 8", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Appointment_CustomField9Type = new CustomFilterTypeLookup { Id = 19, Value = "Appointment.CustomField9", Description = "[Appt] Custom Field 9", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Appointment_CustomField10Type = new CustomFilterTypeLookup { Id = 20, Value = "Appointment.CustomField10", Description = "[Appt] Custom Field 10", IsAppointmentFilter = true, IsContactFilter = false, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField6Type = new CustomFilterTypeLookup { Id = 21, Value = "Contact.CustomField6", Description = "[Contact] Custom Field 6", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField7Type = new CustomFilterTypeLookup { Id = 22, Value = "Contact.CustomField7", Description = "[Contact] Custom Field 7", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField8Type = new CustomFilterTypeLookup { Id = 23, Value = "Contact.CustomField8", Description = "[Contact] Custom Field 8", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField9Type = new CustomFilterTypeLookup { Id = 24, Value = "Contact.CustomField9", Description = "[Contact] Custom Field 9", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        public static readonly CustomFilterTypeLookup Contact_CustomField10Type = new CustomFilterTypeLookup { Id = 25, Value = "Contact.CustomField10", Description = "[Contact] Custom Field 10", IsAppointmentFilter = false, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };
        /// <summary>
        /// Provider is the only entry with both IsAppointmentFilter and IsContactFilter set, so a
        /// selection on either flag includes it.
        /// </summary>
        public static readonly CustomFilterTypeLookup ProviderType = new CustomFilterTypeLookup { Id = 26, Value = "Provider", Description = "Provider", IsAppointmentFilter = true, IsContactFilter = true, VisibileOnOutboundRules = true, VisibleOnPermissionsFilter = true, VisibleOnReportsFilter = true };

        /// <summary>
        /// Static readonly fields are initialized in textual order, so this array must stay below
        /// the objects it lists. Moved above them, it would hold nulls, and the l.Id and l.Value
        /// lambdas in GetLookup would throw. Entries run in Id order from 1 to 26, and every Id and
        /// Value is distinct, so each search finds at most one match.
        /// </summary>
        public static readonly CustomFilterTypeLookup[] CustomFilterTypes = new[] 
        {
            GroupType,
            Appointment_CustomField1Type,
            Appointment_CustomField2Type,
            Appointment_CustomField3Type,
            Appointment_CustomField4Type,
            Appointment_CustomField5Type,
            Contact_CustomField1Type,
            Contact_CustomField2Type,
            Contact_CustomField3Type,
            Contact_CustomField4Type,
            Contact_CustomField5Type,
            NoneType,
            StatusType,
            MessageType,
            OutboundRuleType,
            Appointment_CustomField6Type,
            Appointment_CustomField7Type,
            Appointment_CustomField8Type,
            Appointment_CustomField9Type,
            Appointment_CustomField10Type,
            Contact_CustomField6Type,
            Contact_CustomField7Type,
            Contact_CustomField8Type,
            Contact_CustomField9Type,
            Contact_CustomField10Type,
            ProviderType
        };

        #region Methods

        /// <summary>
        /// Looks up by Id and returns the stored Value string; for example GetValue(26) gives
        /// "Provider". An Id with no entry, such as 0 or 27, gives an empty string rather than
        /// null.
        /// </summary>
        public static string GetValue(int id)
        {
            CustomFilterTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Reverse of GetValue: scans by Value and returns the Id, so GetId("Contact.CustomField6")
        /// gives 21. The match is exact and case-sensitive, so "provider" or a null value gives 0,
        /// which no entry uses as an Id.
        /// </summary>
        public static int GetId(string value)
        {
            CustomFilterTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Id;
            }

            return 0;
        }

        /// <summary>
        /// Returns the display text for an Id, so GetDescription(16) gives "[Appt] Custom Field 6".
        /// An unknown Id gives an empty string.
        /// </summary>
        public static string GetDescription(int id)
        {
            CustomFilterTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same as the Id overload but keyed by the stored Value; "OutboundRule" gives "Outbound
        /// Rule Name". No match gives an empty string.
        /// </summary>
        public static string GetDescription(string value)
        {
            CustomFilterTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        #endregion

        #region Get Lookup

        /// <summary>
        /// Does a linear scan with FirstOrDefault and returns null when no entry has the Id. Every
        /// caller above checks for that null before reading a property.
        /// </summary>
        public static CustomFilterTypeLookup GetLookup(int id)
        {
            return CustomFilterTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Compares with the string == operator, which is ordinal and case-sensitive. A null value
        /// matches nothing because every entry has a non-null Value, so the result is null.
        /// </summary>
        public static CustomFilterTypeLookup GetLookup(string value)
        {
            return CustomFilterTypes.FirstOrDefault(l => l.Value == value);
        }

        #endregion
    }
}
