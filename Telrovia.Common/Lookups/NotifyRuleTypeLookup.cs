/*
 * Maps the two notify rule kinds between an integer id, a string Value and a display Description.
 * Two shared lookup instances sit in NotifyRuleTypes, and every getter resolves through one of the
 * two GetLookup overloads, which scan that array. A miss is reported as null, an empty string or 0
 * rather than as an exception.
 */
using System;
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class NotifyRuleTypeLookup : LookupValue
    {
    }

    public static class NotifyRuleType
    {
        /// <summary>
        /// These constants repeat the Id literals in the initializers below as separate literals.
        /// If one side changes alone, GetLookup(NotifyRuleType.Inbound) returns the wrong entry or
        /// null.
        /// </summary>
        public const int Inbound = 1;
        public const int Outbound = 2;
 
        public static readonly NotifyRuleTypeLookup InboundType = new NotifyRuleTypeLookup { Id = 1, Value = "Inbound", Description="Inbound Rule" };
        public static readonly NotifyRuleTypeLookup OutboundType = new NotifyRuleTypeLookup { Id = 2, Value = "Outbound", Description="Outbound Rule" };
 
        /// <summary>
        /// Static field initializers run in textual order, so this array must stay below the
        /// entries it lists; placed above them, it would hold nulls.
        /// </summary>
        public static readonly NotifyRuleTypeLookup[] NotifyRuleTypes = new NotifyRuleTypeLookup[]
            {
                InboundType,OutboundType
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
            // No entry uses id 0, so a result of 0 can only mean the name was not found.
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
        /// Matches on Value and not on Description: GetDescription("Inbound") gives "Inbound Rule",
        /// but GetDescription("Inbound Rule") gives an empty string.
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

        public static NotifyRuleTypeLookup GetLookup(int id)
        {
            return NotifyRuleTypes.FirstOrDefault(l => l.Id == id);
        }

        public static NotifyRuleTypeLookup GetLookup(string value)
        {
            // String == is ordinal and case-sensitive, so "inbound" or null finds nothing and
            // yields null.
            return NotifyRuleTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
