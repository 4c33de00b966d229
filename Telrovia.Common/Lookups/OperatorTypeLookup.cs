/*
 * Converts the two comparison operators between an integer id, a Value name and a Description that
 * holds the operator symbol itself. Every getter goes through a GetLookup overload that scans
 * OperatorTypes in order. An unknown input becomes null, an empty string or 0.
 */
using System;
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class OperatorTypeLookup : LookupValue
    {
    }

    public static class OperatorType
    {
        /// <summary>
        /// Each constant must equal the Id of its instance below, because callers pass these
        /// constants straight into GetLookup(int).
        /// </summary>
        public const int ValueEquals = 1;
        public const int NotEqual = 2;
 
        /// <summary>
        /// Description holds the symbol, so GetDescription(OperatorType.NotEqual) yields "!=" while
        /// GetValue(OperatorType.NotEqual) yields "NotEqual".
        /// </summary>
        public static readonly OperatorTypeLookup ValueEqualsType = new OperatorTypeLookup { Id = 1, Value = "ValueEquals", Description="=" };
        public static readonly OperatorTypeLookup NotEqualType = new OperatorTypeLookup { Id = 2, Value = "NotEqual", Description="!=" };
 
        /// <summary>
        /// This array is declared after the entries so that, under textual static initialization
        /// order, it captures them and not nulls.
        /// </summary>
        public static readonly OperatorTypeLookup[] OperatorTypes = new OperatorTypeLookup[]
            {
                ValueEqualsType,NotEqualType
            };
 
        public static string GetValue(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Value;
            }
            return String.Empty;
        }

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
        /// The argument is a Value name: GetDescription("NotEqual") returns "!=", but
        /// GetDescription("!=") returns an empty string because no Value equals a symbol.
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

        public static OperatorTypeLookup GetLookup(int id)
        {
            return OperatorTypes.FirstOrDefault(l => l.Id == id);
        }

        public static OperatorTypeLookup GetLookup(string value)
        {
            // FirstOrDefault returns the first entry whose Value matches exactly (case-sensitive),
            // or null when none does.
            return OperatorTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
