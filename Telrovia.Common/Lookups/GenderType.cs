/*
 * Holds the two gender choices as int constants and GenderTypeLookup objects with matching Id,
 * Value and Description. The methods convert between Id, Value and Description by scanning
 * GenderTypes and return an empty string or 0 when nothing matches.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class GenderTypeLookup : LookupValue
    {
        public GenderTypeLookup()
        {
        }
    }

    public static class GenderType
    {
        public const int Male = 1;
        public const int Female = 2;

        public static readonly GenderTypeLookup MaleType = new GenderTypeLookup { Id = 1, Value = "Male", Description = "Male" };
        public static readonly GenderTypeLookup FemaleType = new GenderTypeLookup { Id = 2, Value = "Female", Description = "Female" };

        /// <summary>
        /// Declared after MaleType and FemaleType so both are already set when the array is filled.
        /// </summary>
        public static readonly GenderTypeLookup[] GenderTypes = new[] 
        {
                MaleType,
                FemaleType
        };

        #region Methods
        #region Get Name

        /// <summary>
        /// GetValue(2) returns "Female". GetValue(0) or GetValue(3) finds no entry and returns an
        /// empty string.
        /// </summary>
        public static string GetValue(int id)
        {
            GenderTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// The match on Value is exact and case-sensitive: GetId("Male") is 1, but GetId("male") is
        /// 0.
        /// </summary>
        public static int GetId(string value)
        {
            GenderTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Id;
            }

            return 0;
        }

        public static string GetDescription(int id)
        {
            GenderTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            GenderTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }
        #endregion

        #region Get Lookup

        /// <summary>
        /// Does a linear FirstOrDefault scan over the two entries; null means the Id is not in the
        /// table.
        /// </summary>
        public static GenderTypeLookup GetLookup(int id)
        {
            return GenderTypes.FirstOrDefault(l => l.Id == id);
        }

        public static GenderTypeLookup GetLookup(string value)
        {
            return GenderTypes.FirstOrDefault(l => l.Value == value);
        }

        #endregion
        #endregion
    }
}
