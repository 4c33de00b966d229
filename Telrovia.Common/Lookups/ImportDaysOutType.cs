/*
 * Defines how many days ahead an import looks, as ten lookups that pair an id with a DaysOut count
 * and resolve by id or by code string. GetValue, GetId and GetDescription all go through
 * GetLookup, which scans ImportDaysOutTypes in order and returns null on a miss.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class ImportDaysOutTypeLookup : LookupValue
    {
		/// <summary>
		/// Number of days for the entry. It equals Id for ids 0 to 7 but not beyond: Weeks_2 (id 8)
		/// holds 14 and Weeks_3 (id 9) holds 21.
		/// </summary>
		public int DaysOut { get; internal set; }
    }

    public static class ImportDaysOutType
    {
        /// <summary>
        /// Ids here start at 0, unlike the other tables. These constants must match the Id literals
        /// in the entries below.
        /// </summary>
        public const int Days_0 = 0;
        public const int Days_1 = 1;
        public const int Days_2 = 2;
        public const int Days_3 = 3;
        public const int Days_4 = 4;
        public const int Days_5 = 5;
        public const int Days_6 = 6;
        public const int Days_7 = 7;
        public const int Weeks_2 = 8;
        public const int Weeks_3 = 9;

        public static readonly ImportDaysOutTypeLookup Days_0Type = new ImportDaysOutTypeLookup { Id = 0, Value = "Days_0", Description = "No days ahead", DaysOut = 0 };
        public static readonly ImportDaysOutTypeLookup Days_1Type = new ImportDaysOutTypeLookup { Id = 1, Value = "Days_1", Description = "1 day ahead", DaysOut = 1 };
        public static readonly ImportDaysOutTypeLookup Days_2Type = new ImportDaysOutTypeLookup { Id = 2, Value = "Days_2", Description = "2 days ahead", DaysOut = 2 };
        public static readonly ImportDaysOutTypeLookup Days_3Type = new ImportDaysOutTypeLookup { Id = 3, Value = "Days_3", Description = "3 days ahead", DaysOut = 3 };
        public static readonly ImportDaysOutTypeLookup Days_4Type = new ImportDaysOutTypeLookup { Id = 4, Value = "Days_4", Description = "4 days ahead", DaysOut = 4 };
        public static readonly ImportDaysOutTypeLookup Days_5Type = new ImportDaysOutTypeLookup { Id = 5, Value = "Days_5", Description = "5 days ahead", DaysOut = 5 };
        public static readonly ImportDaysOutTypeLookup Days_6Type = new ImportDaysOutTypeLookup { Id = 6, Value = "Days_6", Description = "6 days ahead", DaysOut = 6 };
        /// <summary>
        /// Described as "1 week ahead", while keeping id 7 and DaysOut 7.
        /// </summary>
        public static readonly ImportDaysOutTypeLookup Days_7Type = new ImportDaysOutTypeLookup { Id = 7, Value = "Days_7", Description = "1 week ahead", DaysOut = 7 };
        public static readonly ImportDaysOutTypeLookup Weeks_2Type = new ImportDaysOutTypeLookup { Id = 8, Value = "Weeks_2", Description = "2 weeks ahead", DaysOut = 14 };
        public static readonly ImportDaysOutTypeLookup Weeks_3Type = new ImportDaysOutTypeLookup { Id = 9, Value = "Weeks_3", Description = "3 weeks ahead", DaysOut = 21 };

        /// <summary>
        /// Kept below the entries because static initializers run in textual order; above them, it
        /// would capture nulls.
        /// </summary>
        public static readonly ImportDaysOutTypeLookup[] ImportDaysOutTypes = new[] { Days_0Type, Days_1Type, Days_2Type, Days_3Type, Days_4Type, Days_5Type, Days_6Type, Days_7Type, Weeks_2Type, Weeks_3Type };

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
            // Returns 0 both for "Days_0" and for an unknown value, so a result of 0 does not
            // prove a match; use GetLookup and test for null to tell the two apart.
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

        public static ImportDaysOutTypeLookup GetLookup(int id)
        {
            return ImportDaysOutTypes.FirstOrDefault(l => l.Id == id);
        }

        public static ImportDaysOutTypeLookup GetLookup(string value)
        {
            return ImportDaysOutTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
