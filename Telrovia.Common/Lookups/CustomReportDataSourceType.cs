/*
 * Defines the two report data source choices, full and condensed results, as int constants paired
 * with lookup objects holding the same Id, a stored Value and a display Description. The lookup
 * methods search CustomReportDataSourceTypes by Id or Value and turn a miss into an empty string
 * or 0.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class CustomReportDataSourceTypeLookup : LookupValue
    {
        /// <summary>
        /// Object initializers in the table below call this parameterless constructor and then set
        /// Id, Value and Description.
        /// </summary>
        public CustomReportDataSourceTypeLookup()
        {
        }
    }

    public static class CustomReportDataSourceType
    {
        public const int FullResults = 1;
        public const int CondensedResults = 2;

        public static readonly CustomReportDataSourceTypeLookup FullResultsType = new CustomReportDataSourceTypeLookup { Id = 1, Value = "FullResults", Description = "Full Results" };
        public static readonly CustomReportDataSourceTypeLookup CondensedResultsType = new CustomReportDataSourceTypeLookup { Id = 2, Value = "CondensedResults", Description = "Condensed Results" };

        /// <summary>
        /// Declared after the two objects, so static initialization has already created them when
        /// this array is filled. Every search below goes through this array.
        /// </summary>
        public static readonly CustomReportDataSourceTypeLookup[] CustomReportDataSourceTypes = new[] 
        {
                FullResultsType,
                CondensedResultsType
        };

        #region Methods
        #region Get Values

        public static string GetValue(int id)
        {
            CustomReportDataSourceTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// GetId("CondensedResults") returns 2. "Condensed Results" is the Description, not a
        /// Value, so it returns 0.
        /// </summary>
        public static int GetId(string value)
        {
            CustomReportDataSourceTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Id;
            }

            return 0;
        }

        public static string GetDescription(int id)
        {
            CustomReportDataSourceTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            CustomReportDataSourceTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        #endregion

        #region Get Lookup

        public static CustomReportDataSourceTypeLookup GetLookup(int id)
        {
            return CustomReportDataSourceTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Matches Value exactly and case-sensitively; no match returns null.
        /// </summary>
        public static CustomReportDataSourceTypeLookup GetLookup(string value)
        {
            return CustomReportDataSourceTypes.FirstOrDefault(l => l.Value == value);
        }

        #endregion
        #endregion
    }
}
