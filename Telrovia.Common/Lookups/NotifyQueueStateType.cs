/*
 * Maps notification queue state codes to lookup records and converts between ids, string keys and
 * descriptions. Each helper calls one of the GetLookup overloads, which scan NotifyQueueStateTypes
 * in order and return null when nothing matches. The helpers turn that null into an empty string
 * or 0. The ids run from 1 to 9 with no gaps, so 0 never names a state.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Declares no members of its own. It gives the queue states a distinct type, so GetLookup and
    /// the array are typed as NotifyQueueStateTypeLookup instead of the base LookupValue.
    /// </summary>
    public class NotifyQueueStateTypeLookup : LookupValue
    {
    }

    public static class NotifyQueueStateType
    {
        public const int RuleMatched = 1;
        public const int Scheduled = 2;
        public const int Complete = 3;
        public const int Reschedule = 4;
        public const int Grouped = 5;
        public const int SendNow = 6;
        public const int Duplicate = 7;
        public const int ExceedsMaxRuleMatches = 8;
        public const int Queued = 9;
        public static string GetValue(int id)
        {
            var type = GetLookup(id);
            return type != null ? type.Value : string.Empty;
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "SendNow" yields 6, while "Send Now", which is the
        /// description, yields 0.
        /// </summary>
        public static int GetId(string value)
        {
            var type = GetLookup(value);
            return type != null ? type.Id : 0;
        }
        public static string GetDescription(int id)
        {
            var type = GetLookup(id);
            return type != null ? type.Description : string.Empty;
        }

        public static string GetDescription(string value)
        {
            var type = GetLookup(value);
            return type != null ? type.Description : string.Empty;
        }

        /// <summary>
        /// Scans in array order and returns null for an id outside 1 to 9, so callers of this
        /// overload must handle null themselves.
        /// </summary>
        public static NotifyQueueStateTypeLookup GetLookup(int id)
        {
            return NotifyQueueStateTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Only Value is compared, never Description, so GetDescription(string) expects the key
        /// form, such as "ExceedsMaxRuleMatches".
        /// </summary>
        public static NotifyQueueStateTypeLookup GetLookup(string value)
        {
            return NotifyQueueStateTypes.FirstOrDefault(l => l.Value == value);
        }

        public static readonly NotifyQueueStateTypeLookup RuleMatchedType = new NotifyQueueStateTypeLookup() {Id = RuleMatched, Value = "RuleMatched", Description = "Rule Matched"};
        public static readonly NotifyQueueStateTypeLookup ScheduledType = new NotifyQueueStateTypeLookup() {Id = Scheduled, Value = "Scheduled", Description = "Scheduled"};
        public static readonly NotifyQueueStateTypeLookup CompleteType = new NotifyQueueStateTypeLookup() {Id = Complete, Value = "Complete", Description = "Complete"};
        public static readonly NotifyQueueStateTypeLookup RescheduleType = new NotifyQueueStateTypeLookup() {Id = Reschedule, Value = "Reschedule", Description = "Reschedule"};
        public static readonly NotifyQueueStateTypeLookup GroupedType = new NotifyQueueStateTypeLookup() {Id = Grouped, Value = "Grouped", Description = "Grouped"};
        public static readonly NotifyQueueStateTypeLookup SendNowType = new NotifyQueueStateTypeLookup() {Id = SendNow, Value = "SendNow", Description = "Send Now"};
        public static readonly NotifyQueueStateTypeLookup DuplicateType = new NotifyQueueStateTypeLookup() {Id = Duplicate, Value = "Duplicate", Description = "Duplicate"};
        public static readonly NotifyQueueStateTypeLookup ExceedsMaxRuleMatchesType = new NotifyQueueStateTypeLookup() {Id = ExceedsMaxRuleMatches, Value = "ExceedsMaxRuleMatches", Description = "Exceeds Max Rule Matches"};
        public static readonly NotifyQueueStateTypeLookup QueuedType = new NotifyQueueStateTypeLookup() {Id = Queued, Value = "Queued", Description = "Queued"};

        /// <summary>
        /// Listed after the fields it references because static initializers run in textual order.
        /// If it were declared earlier, it would hold nulls.
        /// </summary>
        public static readonly NotifyQueueStateTypeLookup[] NotifyQueueStateTypes = new NotifyQueueStateTypeLookup[]
        {
            RuleMatchedType,
            ScheduledType,
            CompleteType,
            RescheduleType,
            GroupedType,
            SendNowType,
            DuplicateType,
            ExceedsMaxRuleMatchesType,
            QueuedType
        };
    }
}
