/*
 * Converts goto types between integer id, code string and display text using a fixed two-entry
 * table. Every getter goes through one of the two GetLookup overloads, and a miss gives null, an
 * empty string or 0.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public static class GotoType
    {
        public const int Label = 1;
        public const int Message = 2;

        public static readonly GotoTypeLookup LabelType = new GotoTypeLookup { Id = 1, Value = "Label", Description = "Label" };
        public static readonly GotoTypeLookup MessageType = new GotoTypeLookup { Id = 2, Value = "Message", Description = "Message" };

        /// <summary>
        /// Static field initializers run in textual order, so this array must stay below the
        /// entries it lists; placed above them, it would capture nulls.
        /// </summary>
        public static readonly GotoTypeLookup[] GotoTypes = new[] { LabelType, MessageType };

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

        public static GotoTypeLookup GetLookup(int id)
        {
            return GotoTypes.FirstOrDefault(l => l.Id == id);
        }

        public static GotoTypeLookup GetLookup(string value)
        {
            // Matches Value with ordinal, case-sensitive equality, so "label" finds nothing and a
            // null argument returns null.
            return GotoTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
