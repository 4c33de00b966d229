/*
 * Defines the statuses an interface channel can report, as thirteen lookups with consecutive ids 1
 * to 13. They convert between integer id, code string and display text. The constants give code
 * the ids to compare or store, the Type fields hold the matching lookup objects, and
 * InterfaceChannelStatusTypes lists them for scanning. Every getter goes through a GetLookup
 * overload, which returns the first match or null, so unknown ids and values come back as an empty
 * string or 0.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Declares no members beyond the base type; it gives GetLookup its own return type.
    /// </summary>
    public class InterfaceChannelStatusTypeLookup : LookupValue
    {
    }

    public static class InterfaceChannelStatusType
    {
        /// <summary>
        /// Each constant must equal the Id literal of its entry below. They are written separately,
        /// so renumbering one side alone breaks lookups by constant.
        /// </summary>
        public const int Idle = 1;
        public const int CheckingForWork = 2;
        public const int FoundWork = 3;
        public const int PreprocessingVoiceMessage = 4;
        public const int DialingVoiceMessage = 5;
        public const int VoiceConnected = 6;
        public const int CallTerminated = 7;
        public const int SendingEmail = 8;
        public const int SendingTextMessage = 9;
        public const int SendingTwitterMessage = 10;
        public const int Inactive = 11;
        public const int Disabled = 12;
        public const int UnknownDown = 13;

        public static readonly InterfaceChannelStatusTypeLookup IdleType = new InterfaceChannelStatusTypeLookup { Id = 1, Value = "Idle", Description = "Idle" };
        public static readonly InterfaceChannelStatusTypeLookup CheckingForWorkType = new InterfaceChannelStatusTypeLookup { Id = 2, Value = "CheckingForWork", Description = "Checking For Work" };
        public static readonly InterfaceChannelStatusTypeLookup FoundWorkType = new InterfaceChannelStatusTypeLookup { Id = 3, Value = "FoundWork", Description = "Found Work" };
        public static readonly InterfaceChannelStatusTypeLookup PreprocessingVoiceMessageType = new InterfaceChannelStatusTypeLookup { Id = 4, Value = "PreprocessingVoiceMessage", Description = "Preprocessing Voice Message" };
        public static readonly InterfaceChannelStatusTypeLookup DialingVoiceMessageType = new InterfaceChannelStatusTypeLookup { Id = 5, Value = "DialingVoiceMessage", Description = "Dialing Voice Message" };
        public static readonly InterfaceChannelStatusTypeLookup VoiceConnectedType = new InterfaceChannelStatusTypeLookup { Id = 6, Value = "VoiceConnected", Description = "Voice Connected" };
        public static readonly InterfaceChannelStatusTypeLookup CallTerminatedType = new InterfaceChannelStatusTypeLookup { Id = 7, Value = "CallTerminated", Description = "Call Terminated" };
        public static readonly InterfaceChannelStatusTypeLookup SendingEmailType = new InterfaceChannelStatusTypeLookup { Id = 8, Value = "SendingEmail", Description = "Sending Email" };
        public static readonly InterfaceChannelStatusTypeLookup SendingTextMessageType = new InterfaceChannelStatusTypeLookup { Id = 9, Value = "SendingTextMessage", Description = "Sending Text Message" };
        public static readonly InterfaceChannelStatusTypeLookup SendingTwitterMessageType = new InterfaceChannelStatusTypeLookup { Id = 10, Value = "SendingTwitterMessage", Description = "Sending Twitter Message" };
        public static readonly InterfaceChannelStatusTypeLookup InactiveType = new InterfaceChannelStatusTypeLookup { Id = 11, Value = "Inactive", Description = "Inactive" };
        public static readonly InterfaceChannelStatusTypeLookup DisabledType = new InterfaceChannelStatusTypeLookup { Id = 12, Value = "Disabled", Description = "Disabled" };
        /// <summary>
        /// The Value "UnknownDown" differs from the Description "Unknown/Down"; GetId matches only
        /// the Value, so GetId("Unknown/Down") returns 0.
        /// </summary>
        public static readonly InterfaceChannelStatusTypeLookup UnknownDownType = new InterfaceChannelStatusTypeLookup { Id = 13, Value = "UnknownDown", Description = "Unknown/Down" };

        /// <summary>
        /// Order follows the ids. The array must stay below the entries because static initializers
        /// run in textual order and would otherwise store nulls.
        /// </summary>
        public static readonly InterfaceChannelStatusTypeLookup[] InterfaceChannelStatusTypes = new[] { IdleType, CheckingForWorkType, FoundWorkType, PreprocessingVoiceMessageType, DialingVoiceMessageType, VoiceConnectedType, CallTerminatedType, SendingEmailType, SendingTextMessageType, SendingTwitterMessageType, InactiveType, DisabledType, UnknownDownType };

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
            // 0 means not found; no entry uses it, so it can't be confused with a real status.
            return 0;
        }

        public static string GetDescription(int id)
        {
            // Example: GetDescription(9) finds SendingTextMessageType and returns "Sending Text
            // Message"; GetDescription(14) returns an empty string.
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

        public static InterfaceChannelStatusTypeLookup GetLookup(int id)
        {
            // Linear scan of the 13 entries; the ids are unique, so at most one entry can match.
            return InterfaceChannelStatusTypes.FirstOrDefault(l => l.Id == id);
        }

        public static InterfaceChannelStatusTypeLookup GetLookup(string value)
        {
            // String == is ordinal and case-sensitive, so "idle" and null both return null.
            return InterfaceChannelStatusTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
