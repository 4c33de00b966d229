/*
 * Maps four identifier kinds to ids 1 to 4 and lookup objects collected in one array; both
 * GetLookup overloads scan it for the first matching Id or Value, and the wrappers replace a null
 * result with an empty string or 0.
 */
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public static class AvailableCallerIdentifierType
    {
        public const int CallerId = 1;
        public static readonly AvailableCallerIdentifierTypeLookup CallerIdType = new AvailableCallerIdentifierTypeLookup() { Id = CallerId, Value = nameof(CallerId), Description = "Caller ID" };
        public const int TextPrimary = 2;
        public static readonly AvailableCallerIdentifierTypeLookup TextPrimaryType = new AvailableCallerIdentifierTypeLookup() { Id = TextPrimary, Value = nameof(TextPrimary), Description = "Primary Text" };
        public const int InboundNumber = 3;
        public static readonly AvailableCallerIdentifierTypeLookup InboundNumberType = new AvailableCallerIdentifierTypeLookup() { Id = InboundNumber, Value = nameof(InboundNumber), Description = "Inbound Number" };
        /// <summary>
        /// TextSecondary takes id 4 though its name pairs with TextPrimary; array order follows id
        /// order, not name grouping.
        /// </summary>
        public const int TextSecondary = 4;
        public static readonly AvailableCallerIdentifierTypeLookup TextSecondaryType = new AvailableCallerIdentifierTypeLookup() { Id = TextSecondary, Value = nameof(TextSecondary), Description = "Secondary Text" };
        /// <summary>
        /// Must follow the four fields it references, because static initializers run in
        /// declaration order.
        /// </summary>
        public static readonly AvailableCallerIdentifierTypeLookup[] AvailableCallerIdentifierTypes = { CallerIdType, TextPrimaryType, InboundNumberType, TextSecondaryType };

        public static string GetValue(int id)
        {
            var lookup = GetLookup(id);
            if(lookup != null)
            {
                return lookup.Value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// E.g. GetId("InboundNumber") returns 3; a misspelt or differently cased name, or null,
        /// returns 0, which no entry uses.
        /// </summary>
        public static int GetId(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Id;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// E.g. GetDescription(1) returns "Caller ID"; id 0 or 5 returns an empty string.
        /// </summary>
        public static string GetDescription(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Description;
            }
            else
            {
                return string.Empty;
            }
        }

        public static string GetDescription(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Description;
            }
            else
            {
                return string.Empty;
            }
        }

        public static AvailableCallerIdentifierTypeLookup GetLookup(int id)
        {
            return AvailableCallerIdentifierTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Compares with string ==, ordinal and case-sensitive, so null finds nothing and returns
        /// null.
        /// </summary>
        public static AvailableCallerIdentifierTypeLookup GetLookup(string value)
        {
            return AvailableCallerIdentifierTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
