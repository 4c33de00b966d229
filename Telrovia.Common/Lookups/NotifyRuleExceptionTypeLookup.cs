using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// This is the entry type for NotifyRuleExceptionType. It adds no members, so its Id, Value and
    /// Description all come from LookupValue.
    /// </summary>
    public class NotifyRuleExceptionTypeLookup : LookupValue
    {


    }
    #region NotifyRuleExceptionType
    /// <summary>
    /// Lookup table for the kinds of scheduling-rule exception, with ids 1 to 5. Unlike
    /// NotifyResultType, entries here set no Aliases, Priority or SystemResult. GetId returns 0
    /// when no entry matches.
    /// </summary>
    public static class NotifyRuleExceptionType
    {
        public const int AutoComplete = 1;
        public const int AddDays = 2;
        public const int Suspend = 3;
        public const int AlternateRule = 4;
        public const int AlternateDaysAhead = 5;

        /// <summary>
        /// Gets the text value of the NotifyRuleException with the given id.
        /// </summary>
        /// <param name="id">The id of the NotifyRuleException to search for.</param>
        /// <returns>The value of the NotifyRuleException, or the empty string if the NotifyRuleException could not be found.</returns>
        public static string GetValue(int id)
        {
            NotifyRuleExceptionTypeLookup lu = GetLookup(id);
            if (lu != null)
                return lu.Value;

            return string.Empty;
        }

        /// <summary>
        /// Matching is exact and case-sensitive on Value. GetId("AddDays") returns 2, while
        /// GetId("Add Days"), which is the description, returns 0.
        /// </summary>
        public static int GetId(string value)
        {
            NotifyRuleExceptionTypeLookup lu = GetLookup(value);
            if (lu != null)
                return lu.Id;

            return 0;
        }

        public static string GetDescription(int id)
        {
            NotifyRuleExceptionTypeLookup lu = GetLookup(id);
            if (lu != null)
                return lu.Description;

            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            NotifyRuleExceptionTypeLookup lu = GetLookup(value);
            if (lu != null)
                return lu.Description;

            return string.Empty;
        }

        /// <summary>
        /// Searches the NotifyRuleExceptionTypes array of the NotifyRuleExceptionType class for a NotifyRuleException matching the given id.
        /// </summary>
        /// <param name="id">The id to search for.</param>
        /// <returns>The NotifyRuleExceptionType that was found, or null if no NotifyRuleExceptionType was found.</returns>
        public static NotifyRuleExceptionTypeLookup GetLookup(int id)
        {
            return NotifyRuleExceptionTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Searches the NotifyRuleExceptionTypes array of the NotifyRuleExceptionType class for a NotifyRuleException matching the given value.
        /// </summary>
        /// <param name="value">The value to search for.</param>
        /// <returns>The NotifyRuleExceptionType that was found, or null if no NotifyRuleExceptionType was found.</returns>
        public static NotifyRuleExceptionTypeLookup GetLookup(string value)
        {
            // This uses ordinal ==, so a null value or any other value not in the array gives
            // null, and callers then fall back to 0 or an empty string.
            return NotifyRuleExceptionTypes.FirstOrDefault(l => l.Value == value);
        }

        public static readonly NotifyRuleExceptionTypeLookup AutoCompleteType = new NotifyRuleExceptionTypeLookup { Id = AutoComplete, Value = "AutoComplete", Description = "Auto-Complete" }; // break
        public static readonly NotifyRuleExceptionTypeLookup AddDaysType = new NotifyRuleExceptionTypeLookup { Id = AddDays, Value = "AddDays", Description = "Add Days" }; // break
        public static readonly NotifyRuleExceptionTypeLookup SuspendType = new NotifyRuleExceptionTypeLookup { Id = Suspend, Value = "Suspend", Description = "Suspend" }; // break
        public static readonly NotifyRuleExceptionTypeLookup AlternateRuleType = new NotifyRuleExceptionTypeLookup { Id = AlternateRule, Value = "AlternateRule", Description = "Alternate Rule" }; // break
        public static readonly NotifyRuleExceptionTypeLookup AlternateDaysAheadType = new NotifyRuleExceptionTypeLookup { Id = AlternateDaysAhead, Value = "AlternateDaysAhead", Description = "Alternate Days Ahead" }; // break

        /// <summary>
        /// Must stay below the entries it lists, because static initializers run in textual order
        /// and moving this line up would fill the array with nulls. A new kind needs a constant, an
        /// entry and a slot here.
        /// </summary>
        public static readonly NotifyRuleExceptionTypeLookup[] NotifyRuleExceptionTypes = { AutoCompleteType, AddDaysType, SuspendType, AlternateRuleType, AlternateDaysAheadType };
    }

    #endregion

}
