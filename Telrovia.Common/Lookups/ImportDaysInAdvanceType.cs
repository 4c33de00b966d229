/*
 * Defines how far ahead an import reaches, as twelve lookups with ids 1 to 12 that resolve by id
 * or by code string. Unlike ImportDaysOutTypeLookup, these entries hold no day count, only Id,
 * Value and Description. Every getter goes through GetLookup, which scans ImportDaysInAdvanceTypes
 * in order and returns null on a miss. On a miss the getters return an empty string or 0.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Declares no members beyond LookupValue; it gives this table and its GetLookup overloads a
    /// distinct element and return type.
    /// </summary>
    public class ImportDaysInAdvanceTypeLookup : LookupValue
    {
    }

    public static class ImportDaysInAdvanceType
    {
        public const int None = 1;
        public const int AllData = 2;
        public const int AllUpcoming = 3;
        /// <summary>
        /// The sequence jumps from Days6 to Weeks1 (id 10) with no seven-day entry, while the ids
        /// stay consecutive.
        /// </summary>
        public const int Days1 = 4;
        public const int Days2 = 5;
        public const int Days3 = 6;
        public const int Days4 = 7;
        public const int Days5 = 8;
        public const int Days6 = 9;
        public const int Weeks1 = 10;
        public const int Weeks2 = 11;
        public const int Months1 = 12;

        /// <summary>
        /// For None, AllData and AllUpcoming the Description equals the Value, so GetDescription(1)
        /// returns "None". The day entries use readable text such as "1 day ahead".
        /// </summary>
        public static readonly ImportDaysInAdvanceTypeLookup NoneType = new ImportDaysInAdvanceTypeLookup { Id = 1, Value = "None", Description = "None" };
        public static readonly ImportDaysInAdvanceTypeLookup AllDataType = new ImportDaysInAdvanceTypeLookup { Id = 2, Value = "AllData", Description = "AllData" };
        public static readonly ImportDaysInAdvanceTypeLookup AllUpcomingType = new ImportDaysInAdvanceTypeLookup { Id = 3, Value = "AllUpcoming", Description = "AllUpcoming" };
        public static readonly ImportDaysInAdvanceTypeLookup Days1Type = new ImportDaysInAdvanceTypeLookup { Id = 4, Value = "Days1", Description = "1 day ahead" };
        public static readonly ImportDaysInAdvanceTypeLookup Days2Type = new ImportDaysInAdvanceTypeLookup { Id = 5, Value = "Days2", Description = "2 days ahead" };
        public static readonly ImportDaysInAdvanceTypeLookup Days3Type = new ImportDaysInAdvanceTypeLookup { Id = 6, Value = "Days3", Description = "3 days ahead" };
        public static readonly ImportDaysInAdvanceTypeLookup Days4Type = new ImportDaysInAdvanceTypeLookup { Id = 7, Value = "Days4", Description = "4 days ahead" };
        public static readonly ImportDaysInAdvanceTypeLookup Days5Type = new ImportDaysInAdvanceTypeLookup { Id = 8, Value = "Days5", Description = "5 days ahead" };
        public static readonly ImportDaysInAdvanceTypeLookup Days6Type = new ImportDaysInAdvanceTypeLookup { Id = 9, Value = "Days6", Description = "6 days ahead" };
        public static readonly ImportDaysInAdvanceTypeLookup Weeks1Type = new ImportDaysInAdvanceTypeLookup { Id = 10, Value = "Weeks1", Description = "1 week ahead" };
        public static readonly ImportDaysInAdvanceTypeLookup Weeks2Type = new ImportDaysInAdvanceTypeLookup { Id = 11, Value = "Weeks2", Description = "2 weeks ahead" };
        public static readonly ImportDaysInAdvanceTypeLookup Months1Type = new ImportDaysInAdvanceTypeLookup { Id = 12, Value = "Months1", Description = "1 month ahead" };

        /// <summary>
        /// Order matches the ids. The array sits below the entries because static initializers run
        /// top to bottom; moved above them, it would hold nulls.
        /// </summary>
        public static readonly ImportDaysInAdvanceTypeLookup[] ImportDaysInAdvanceTypes = new[] { NoneType, AllDataType, AllUpcomingType, Days1Type, Days2Type, Days3Type, Days4Type, Days5Type, Days6Type, Weeks1Type, Weeks2Type, Months1Type };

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
            // 0 is the not-found result, and no entry uses id 0, so here it can't be confused with
            // a match.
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

        public static ImportDaysInAdvanceTypeLookup GetLookup(int id)
        {
            return ImportDaysInAdvanceTypes.FirstOrDefault(l => l.Id == id);
        }

        public static ImportDaysInAdvanceTypeLookup GetLookup(string value)
        {
            // Matches on Value only, with case-sensitive ordinal comparison: GetLookup("Days3")
            // finds id 6, but GetLookup("3 days ahead") returns null.
            return ImportDaysInAdvanceTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
