/*
 * Catalogues the report kinds and converts between their integer id, their Value name and their
 * Description label. The ids are not contiguous: 17 and 22 to 25 have no entry, so the 22 entries
 * stop at id 27. All getters route through the two GetLookup overloads, which scan ReportTypes
 * with FirstOrDefault. A miss, including any id in a gap, comes back as null, an empty string or
 * 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class ReportTypeLookup : LookupValue
    {
    }

    public static class ReportType
    {
        /// <summary>
        /// Each constant must equal the Id literal of its instance below. The constants are what
        /// callers pass to the id-based getters, so a mismatch would silently return another
        /// report's text.
        /// </summary>
        public const int ResultsByName = 1;
        public const int ResultsByStatus = 2;
        public const int ResultsByRule = 3;
        public const int UpcomingAppointments = 4;
        public const int ContactList = 5;
        public const int CallTallyByStatus = 6;
        public const int ResultsByMessage = 7;
        public const int ResultsByAppointment = 8;
        public const int AccountUsageReport = 9;
        public const int RetrievedMessages = 10;
        public const int UnretrievedMessages = 11;
        public const int DuplicateNumericIdentifier = 12;
        public const int CondensedResultsByName = 13;
        public const int DoNotContact = 14;
        public const int CondensedResultsByAppointment = 15;
        public const int CondensedResultsByResult = 16;
        /// <summary>
        /// Ids jump from 16 to 18 here. GetLookup(17) therefore returns null, and GetValue(17) and
        /// GetDescription(17) return empty strings.
        /// </summary>
        public const int ApptCustomFieldsByResult = 18;
        public const int CondensedResults = 19;
        public const int FullResults = 20;
        public const int Custom = 21;
        /// <summary>
        /// A second gap follows: ids 22 to 25 have no entry, so the ids jump from 21 to 26.
        /// </summary>
        public const int AccountUsageByLocation = 26;
        public const int AccountUsageByAccount = 27;
 
        public static readonly ReportTypeLookup ResultsByNameType = new ReportTypeLookup { Id = 1, Value = "ResultsByName", Description="Results by Name" };
        public static readonly ReportTypeLookup ResultsByStatusType = new ReportTypeLookup { Id = 2, Value = "ResultsByStatus", Description="Results by Status" };
        public static readonly ReportTypeLookup ResultsByRuleType = new ReportTypeLookup { Id = 3, Value = "ResultsByRule", Description="Results by Rule" };
        public static readonly ReportTypeLookup UpcomingAppointmentsType = new ReportTypeLookup { Id = 4, Value = "UpcomingAppointments", Description="Upcoming Appointments" };
        public static readonly ReportTypeLookup ContactListType = new ReportTypeLookup { Id = 5, Value = "ContactList", Description="Contact List" };
        public static readonly ReportTypeLookup CallTallyByStatusType = new ReportTypeLookup { Id = 6, Value = "CallTallyByStatus", Description="Call Tally by Status" };
        public static readonly ReportTypeLookup ResultsByMessageType = new ReportTypeLookup { Id = 7, Value = "ResultsByMessage", Description="Results by Message" };
        public static readonly ReportTypeLookup ResultsByAppointmentType = new ReportTypeLookup { Id = 8, Value = "ResultsByAppointment", Description="Results by Appointment" };
        public static readonly ReportTypeLookup AccountUsageReportType = new ReportTypeLookup { Id = 9, Value = "AccountUsageReport", Description="Account Usage" };
        public static readonly ReportTypeLookup RetrievedMessagesType = new ReportTypeLookup { Id = 10, Value = "RetrievedMessages", Description="Retrieved Messages" };
        public static readonly ReportTypeLookup UnretrievedMessagesType = new ReportTypeLookup { Id = 11, Value = "UnretrievedMessages", Description="Unretrieved Messages" };
        public static readonly ReportTypeLookup DuplicateNumericIdentifierType = new ReportTypeLookup { Id = 12, Value = "DuplicateNumericIdentifier", Description="Duplicate Numeric Identifier" };
        public static readonly ReportTypeLookup CondensedResultsByNameType = new ReportTypeLookup { Id = 13, Value = "CondensedResultsByName", Description="Condensed Results by Name" };
        public static readonly ReportTypeLookup DoNotContactType = new ReportTypeLookup { Id = 14, Value = "DoNotContact", Description="Do Not Contact" };
        public static readonly ReportTypeLookup CondensedResultsByAppointmentType = new ReportTypeLookup { Id = 15, Value = "CondensedResultsByAppointment", Description="Condensed Results by Appointment" };
        public static readonly ReportTypeLookup CondensedResultsByResultType = new ReportTypeLookup { Id = 16, Value = "CondensedResultsByResult", Description="Condensed Results by Result" };
        /// <summary>
        /// The Value "ApptCustomFieldsByResult" is kept as written and must be passed exactly as
        /// written to GetId or GetDescription(string).
        /// </summary>
        public static readonly ReportTypeLookup ApptCustomFieldsByResultType = new ReportTypeLookup { Id = 18, Value = "ApptCustomFieldsByResult", Description="Appointment Custom Fields by Result" };
        public static readonly ReportTypeLookup CondensedResultsType = new ReportTypeLookup { Id = 19, Value = "CondensedResults", Description="Condensed Results" };
        public static readonly ReportTypeLookup FullResultsType = new ReportTypeLookup { Id = 20, Value = "FullResults", Description="Full Results" };
        public static readonly ReportTypeLookup CustomType = new ReportTypeLookup { Id = 21, Value = "Custom", Description="Custom" };
        public static readonly ReportTypeLookup AccountUsageByLocationType = new ReportTypeLookup { Id = 26, Value = "AccountUsageByLocation", Description="Account Usage by Location" };
        public static readonly ReportTypeLookup AccountUsageByAccountType = new ReportTypeLookup { Id = 27, Value = "AccountUsageByAccount", Description="Account Usage by Account" };
 
        /// <summary>
        /// The array holds all 22 instances in ascending id order and sits below them, because
        /// static initializers run top to bottom. Moved above them, it would hold nulls. An
        /// instance left out of the array is unreachable through every getter here.
        /// </summary>
        public static readonly ReportTypeLookup[] ReportTypes = new ReportTypeLookup[]
            {
                ResultsByNameType,ResultsByStatusType,ResultsByRuleType,UpcomingAppointmentsType,ContactListType,CallTallyByStatusType,ResultsByMessageType,ResultsByAppointmentType,AccountUsageReportType,RetrievedMessagesType,UnretrievedMessagesType,DuplicateNumericIdentifierType,CondensedResultsByNameType,DoNotContactType,CondensedResultsByAppointmentType,CondensedResultsByResultType,ApptCustomFieldsByResultType,CondensedResultsType,FullResultsType,CustomType,AccountUsageByLocationType,AccountUsageByAccountType
            };
 
        /// <summary>
        /// For example, GetValue(26) gives "AccountUsageByLocation", and GetValue(23) gives an
        /// empty string because 23 falls in a gap.
        /// </summary>
        public static string GetValue(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Value;
            }
            return String.Empty;
        }

        /// <summary>
        /// No report uses id 0, so 0 can only mean the name did not match any Value exactly. For
        /// example, GetId("Custom") gives 21, and GetId("custom") gives 0.
        /// </summary>
        public static int GetId(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Id;
            }
            return 0;
        }

        public static string GetDescription(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        /// <summary>
        /// The argument is a Value name: GetDescription("DoNotContact") gives "Do Not Contact",
        /// while GetDescription("Do Not Contact") gives an empty string.
        /// </summary>
        public static string GetDescription(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        /// <summary>
        /// Linear scan of up to 22 entries. An id of 27 reaches the last element, and an unknown id
        /// checks every entry before returning null.
        /// </summary>
        public static ReportTypeLookup GetLookup(int id)
        {
            return ReportTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Compares with ordinal, case-sensitive string ==. A null argument matches nothing,
        /// because every entry has a non-null Value.
        /// </summary>
        public static ReportTypeLookup GetLookup(string value)
        {
            return ReportTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
