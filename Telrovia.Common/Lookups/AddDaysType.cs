/*
 * Pairs fourteen day-offset choices with integer ids and lookup objects whose AddDaysValue holds a
 * signed day count. Ids 1 to 7 carry offsets -1 to -7 and ids 8 to 14 carry +1 to +7, all gathered
 * in one array that both GetLookup overloads search linearly. The wrappers return an empty string
 * or 0 when nothing matches, and no method here applies the offset to a date.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public static class AddDaysType
    {
        /// <summary>
        /// Identifiers begin with an underscore because C# names cannot start with a digit; nameof
        /// keeps the underscore, so the matching Value string is "_1DayAfter".
        /// </summary>
        public const int _1DayAfter = 1;
        /// <summary>
        /// Here AddDaysValue is -1; the sign is the only thing separating this group from the
        /// Before group, whose values are positive.
        /// </summary>
        public static readonly AddDaysTypeLookup _1DayAfterType = new AddDaysTypeLookup() { Id = _1DayAfter, Value = nameof(_1DayAfter), Description = "1 Day Later", AddDaysValue=-1 };
        public const int _2DaysAfter = 2;
        public static readonly AddDaysTypeLookup _2DaysAfterType = new AddDaysTypeLookup() { Id = _2DaysAfter, Value = nameof(_2DaysAfter), Description = "2 Days Later", AddDaysValue = -2 };
        public const int _3DaysAfter = 3;
        public static readonly AddDaysTypeLookup _3DaysAfterType = new AddDaysTypeLookup() { Id = _3DaysAfter, Value = nameof(_3DaysAfter), Description = "3 Days Later", AddDaysValue = -3 };
        public const int _4DaysAfter = 4;
        public static readonly AddDaysTypeLookup _4DaysAfterType = new AddDaysTypeLookup() { Id = _4DaysAfter, Value = nameof(_4DaysAfter), Description = "4 Days Later", AddDaysValue = -4 };
        public const int _5DaysAfter = 5;
        public static readonly AddDaysTypeLookup _5DaysAfterType = new AddDaysTypeLookup() { Id = _5DaysAfter, Value = nameof(_5DaysAfter), Description = "5 Days Later", AddDaysValue = -5 };
        public const int _6DaysAfter = 6;
        public static readonly AddDaysTypeLookup _6DaysAfterType = new AddDaysTypeLookup() { Id = _6DaysAfter, Value = nameof(_6DaysAfter), Description = "6 Days Later", AddDaysValue = -6 };
        public const int _7DaysAfter = 7;
        public static readonly AddDaysTypeLookup _7DaysAfterType = new AddDaysTypeLookup() { Id = _7DaysAfter, Value = nameof(_7DaysAfter), Description = "7 Days Later", AddDaysValue = -7 };
        /// <summary>
        /// Before ids continue at 8 rather than restarting, so ids stay unique across both groups;
        /// e.g. _3DaysBefore is 10 with AddDaysValue 3.
        /// </summary>
        public const int _1DayBefore = 8;
        public static readonly AddDaysTypeLookup _1DayBeforeType = new AddDaysTypeLookup() { Id = _1DayBefore, Value = nameof(_1DayBefore), Description = "1 Day Earlier", AddDaysValue = 1};
        public const int _2DaysBefore = 9;
        public static readonly AddDaysTypeLookup _2DaysBeforeType = new AddDaysTypeLookup() { Id = _2DaysBefore, Value = nameof(_2DaysBefore), Description = "2 Days Earlier", AddDaysValue = 2 };
        public const int _3DaysBefore = 10;
        public static readonly AddDaysTypeLookup _3DaysBeforeType = new AddDaysTypeLookup() { Id = _3DaysBefore, Value = nameof(_3DaysBefore), Description = "3 Days Earlier", AddDaysValue = 3 };
        public const int _4DaysBefore = 11;
        public static readonly AddDaysTypeLookup _4DaysBeforeType = new AddDaysTypeLookup() { Id = _4DaysBefore, Value = nameof(_4DaysBefore), Description = "4 Days Earlier", AddDaysValue = 4 };
        public const int _5DaysBefore = 12;
        public static readonly AddDaysTypeLookup _5DaysBeforeType = new AddDaysTypeLookup() { Id = _5DaysBefore, Value = nameof(_5DaysBefore), Description = "5 Days Earlier", AddDaysValue = 5 };
        public const int _6DaysBefore = 13;
        public static readonly AddDaysTypeLookup _6DaysBeforeType = new AddDaysTypeLookup() { Id = _6DaysBefore, Value = nameof(_6DaysBefore), Description = "6 Days Earlier", AddDaysValue = 6 };
        public const int _7DaysBefore = 14;
        public static readonly AddDaysTypeLookup _7DaysBeforeType = new AddDaysTypeLookup() { Id = _7DaysBefore, Value = nameof(_7DaysBefore), Description = "7 Days Earlier", AddDaysValue = 7 };
        /// <summary>
        /// Must stay below the fields it lists, since static initializers run top to bottom and an
        /// earlier array would hold nulls. Order matches id order, so GetLookup(14) scans all
        /// fourteen entries.
        /// </summary>
        public static readonly AddDaysTypeLookup[] AddDaysTypes = { _1DayAfterType, _2DaysAfterType, _3DaysAfterType, _4DaysAfterType, _5DaysAfterType, _6DaysAfterType, _7DaysAfterType, _1DayBeforeType,_2DaysBeforeType,_3DaysBeforeType,_4DaysBeforeType,_5DaysBeforeType,_6DaysBeforeType,_7DaysBeforeType };
        public static string GetValue(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Expects the full identifier including its leading underscore: GetId("_2DaysAfter")
        /// returns 2, while GetId("2DaysAfter") returns 0.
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

        /// <summary>
        /// Returns null for ids outside 1 to 14, including 0, which GetId uses to signal a miss.
        /// </summary>
        public static AddDaysTypeLookup GetLookup(int id)
        {
            return AddDaysTypes.FirstOrDefault(l => l.Id == id);
        }

        public static AddDaysTypeLookup GetLookup(string value)
        {
            return AddDaysTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
