/*
 * Defines the import data kinds and resolves them by id or by code string. Each kind is a lookup
 * with three flags saying whether contacts, appointments and voice messages are included. The
 * public getters all go through GetLookup, which scans the fixed ImportDataTypes table and returns
 * null on a miss. On a miss, GetValue and GetDescription then return an empty string and GetId
 * returns 0.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class ImportDataTypeLookup : LookupValue
    {
        /// <summary>
        /// The setters are internal, so only code in this assembly can set these flags; outside it,
        /// the entries below are read-only.
        /// </summary>
        public bool IncludeAppointments { get; internal set; }

        public bool IncludeContacts { get; internal set; }

        public bool IncludeVoiceMessages { get; internal set; }
    }

    public static class ImportDataType
    {
        /// <summary>
        /// These constants repeat the Id literals in the entries below; changing one side alone
        /// makes lookups by constant miss or return a different entry.
        /// </summary>
        public const int Contacts = 1;
        public const int Appointments = 2;
        public const int ContactsAndAppointments = 3;
        public const int VoiceMessages = 4;
        /// <summary>
        /// There is no id 5, so GetLookup(5) returns null and GetValue(5) returns an empty string.
        /// </summary>
        public const int ContactsAndVoiceMessages = 6;
        public const int CombinedAll = 7;

        public static readonly ImportDataTypeLookup ContactsType = new ImportDataTypeLookup { Id = 1, Value = "Contacts", Description = "Contacts", IncludeAppointments = false, IncludeContacts = true, IncludeVoiceMessages = false };
        public static readonly ImportDataTypeLookup AppointmentsType = new ImportDataTypeLookup { Id = 2, Value = "Appointments", Description = "Appointments", IncludeAppointments = true, IncludeContacts = false, IncludeVoiceMessages = false };
        /// <summary>
        /// Example: GetLookup(3) returns this entry, with contacts and appointments true and voice
        /// messages false; GetDescription(3) gives "Contacts and Appointments".
        /// </summary>
        public static readonly ImportDataTypeLookup ContactsAndAppointmentsType = new ImportDataTypeLookup { Id = 3, Value = "ContactsAndAppointments", Description = "Contacts and Appointments", IncludeAppointments = true, IncludeContacts = true, IncludeVoiceMessages = false };
        public static readonly ImportDataTypeLookup VoiceMessagesType = new ImportDataTypeLookup { Id = 4, Value = "VoiceMessages", Description = "Voice Messages", IncludeAppointments = false, IncludeContacts = false, IncludeVoiceMessages = true };
        public static readonly ImportDataTypeLookup ContactsAndVoiceMessagesType = new ImportDataTypeLookup { Id = 6, Value = "ContactsAndVoiceMessages", Description = "Contacts and Voice Messages", IncludeAppointments = false, IncludeContacts = true, IncludeVoiceMessages = true };
        public static readonly ImportDataTypeLookup CombinedAllType = new ImportDataTypeLookup { Id = 7, Value = "CombinedAll", Description = "Combined All", IncludeAppointments = true, IncludeContacts = true, IncludeVoiceMessages = true };

        /// <summary>
        /// Must follow the six entries because static initializers run in textual order; placed
        /// earlier, it would fill with nulls.
        /// </summary>
        public static readonly ImportDataTypeLookup[] ImportDataTypes = new[] { ContactsType, AppointmentsType, ContactsAndAppointmentsType, VoiceMessagesType, ContactsAndVoiceMessagesType, CombinedAllType };

        public static string GetValue(int id)
        {
            var ret = GetLookup(id);
            if (ret != null) return ret.Value;
            return string.Empty;
        }

        public static int GetId(string value)
        {
            var ret = GetLookup(value);
            if (ret != null) return ret.Id;
            return 0;
        }

        public static string GetDescription(int id)
        {
            var ret = GetLookup(id);
            if (ret != null) return ret.Description;
            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            var ret = GetLookup(value);
            if (ret != null) return ret.Description;
            return string.Empty;
        }

        public static ImportDataTypeLookup GetLookup(int id)
        {
            return ImportDataTypes.FirstOrDefault(l => l.Id == id);
        }

        public static ImportDataTypeLookup GetLookup(string value)
        {
            return ImportDataTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
