/*
 * Keeps the two voice prompt types as static lookup entries with an Id, Value and Description. It
 * offers conversions between them through GetLookup, which returns the first array entry matching
 * the Id or the exact Value, or null. The wrapping accessors map that null to string.Empty or 0.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class VoicePromptTypeLookup : LookupValue
    {
        public VoicePromptTypeLookup()
        { }
    }

    public static class VoicePromptType
    {
        /// <summary>
        /// These constants must match the Id values given to the entries below, since nothing links
        /// them.
        /// </summary>
        public const int CustomOrSystem = 1;
        public const int PersonalMessagePrompt = 2;

        public static readonly VoicePromptTypeLookup CustomOrSystemType = new VoicePromptTypeLookup()
        {
            Id = 1,
            Value = "CustomOrSystem",
            Description = "Custom or System"
        };

        public static readonly VoicePromptTypeLookup PersonalMessagePromptType = new VoicePromptTypeLookup()
        {
            Id = 2,
            Value = "PersonalMessagePrompt",
            Description = "Personal Message Prompt"
        };

        /// <summary>
        /// This array must be declared after its entries because static initializers run top to
        /// bottom. FirstOrDefault means a duplicated Id or Value resolves to the earlier entry.
        /// </summary>
        public static readonly VoicePromptTypeLookup[] VoicePromptTypes =
            {
                CustomOrSystemType,
                PersonalMessagePromptType
            };

        public static string GetValue(int id)
        {
            var messageType = GetLookup(id);

            return messageType != null ? messageType.Value : string.Empty;
        }

        public static int GetId(string value)
        {
            var messageType = GetLookup(value);

            // A miss returns 0. For example, GetId("Custom or System") passes a Description rather
            // than a Value and gets 0.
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

        public static VoicePromptTypeLookup GetLookup(int id)
        {
            return VoicePromptTypes.FirstOrDefault(l => l.Id == id);
        }

        public static VoicePromptTypeLookup GetLookup(string value)
        {
            // Matching uses ordinal, case-sensitive string equality. A null value matches nothing,
            // since every entry has a Value.
            return VoicePromptTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
