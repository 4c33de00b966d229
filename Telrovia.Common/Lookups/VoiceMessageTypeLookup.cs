/*
 * Defines the three voice message types as static lookup entries and lets callers translate
 * between an entry's numeric Id, its Value string and its Description. Every accessor calls one of
 * the two GetLookup overloads, which scan the VoiceMessageTypes array in order. The accessors then
 * turn a miss into an empty string or 0. For example, GetDescription(2) finds PersonalMessageType
 * and returns "Personal Message".
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class VoiceMessageTypeLookup : LookupValue
    {
        public VoiceMessageTypeLookup()
        { }
    }

    public static class VoiceMessageType
    {
        /// <summary>
        /// These literals are separate from the Id values set below, so a change to one must be
        /// made to the other as well.
        /// </summary>
        public const int RecordedMessage = 1;
        public const int PersonalMessage = 2;
        public const int CustomMessage = 3;

        public static readonly VoiceMessageTypeLookup RecordedMessageType = new VoiceMessageTypeLookup()
        {
            Id = 1,
            Value = "RecordedMessage",
            Description = "Recorded Message"
        };

        public static readonly VoiceMessageTypeLookup PersonalMessageType = new VoiceMessageTypeLookup()
        {
            Id = 2,
            Value = "PersonalMessage",
            Description = "Personal Message"
        };

        public static readonly VoiceMessageTypeLookup CustomMessageType = new VoiceMessageTypeLookup()
        {
            Id = 3,
            Value = "CustomMessage",
            Description = "Custom Message"
        };

        /// <summary>
        /// Static field initializers run in textual order, so this array must stay below the three
        /// entries or it would hold nulls.
        /// </summary>
        public static readonly VoiceMessageTypeLookup[] VoiceMessageTypes =
            {
                RecordedMessageType,
                PersonalMessageType,
                CustomMessageType
            };

        public static string GetValue(int id)
        {
            var messageType = GetLookup(id);

            return messageType != null ? messageType.Value : string.Empty;
        }

        /// <summary>
        /// The == in GetLookup(string) is case-sensitive, so GetId("recordedmessage") finds no
        /// entry and returns 0, an Id no entry uses.
        /// </summary>
        public static int GetId(string value)
        {
            var messageType = GetLookup(value);

            return messageType != null ? messageType.Id : 0;
        }

        public static string GetDescription(int id)
        {
            var messageType = GetLookup(id);

            return messageType != null ? messageType.Description : string.Empty;
        }

        public static string GetDescription(string value)
        {
            var messageType = GetLookup(value);

            return messageType != null ? messageType.Description : string.Empty;
        }

        public static VoiceMessageTypeLookup GetLookup(int id)
        {
            return VoiceMessageTypes.FirstOrDefault(l => l.Id == id);
        }

        public static VoiceMessageTypeLookup GetLookup(string value)
        {
            return VoiceMessageTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
