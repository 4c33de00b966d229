/*
 * Lists the date and time display formats as int constants paired with DateTimeFormatTypeLookup
 * objects holding Id, Value and a Description of what the format shows. Conversions between Id,
 * Value and Description all pass through GetLookup, which scans DateTimeFormatTypes and yields
 * null on a miss. The public helpers turn that null into an empty string or 0.
 */
using System;
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class DateTimeFormatTypeLookup : LookupValue
    {
        public DateTimeFormatTypeLookup()
        {
        }
    }

    public static class DateTimeFormatType
    {
        /// <summary>
        /// The Ids are not contiguous: only 1, 4, 5, 6, 8 and 9 are used, so GetValue(2) or
        /// GetDescription(7) finds no entry and returns an empty string. A new constant's number
        /// must equal its object's Id.
        /// </summary>
        public const int Time24 = 1;
        public const int Time12 = 4;
        public const int FullDate = 5;
        public const int ShortDate = 6;
        public const int DayOfWeek = 8;
        public const int DayOfWeekAndTime = 9;

        public static readonly DateTimeFormatTypeLookup Time24Type = new DateTimeFormatTypeLookup { Id = 1, Value = "Time24", Description = "Time in 24 hour format" };
        public static readonly DateTimeFormatTypeLookup Time12Type = new DateTimeFormatTypeLookup { Id = 4, Value = "Time12", Description = "Time in 12 hour format" };
        public static readonly DateTimeFormatTypeLookup FullDateType = new DateTimeFormatTypeLookup { Id = 5, Value = "FullDate", Description = "Date and time" };
        public static readonly DateTimeFormatTypeLookup ShortDateType = new DateTimeFormatTypeLookup { Id = 6, Value = "ShortDate", Description = "Date only" };
        public static readonly DateTimeFormatTypeLookup DayOfWeekType = new DateTimeFormatTypeLookup { Id = 8, Value = "DayOfWeek", Description = "Day of the week" };
        /// <summary>
        /// Description is the text shown for the format; GetDescription("DayOfWeekAndTime") returns
        /// "Day of the week at time".
        /// </summary>
        public static readonly DateTimeFormatTypeLookup DayOfWeekAndTimeType = new DateTimeFormatTypeLookup { Id = 9, Value = "DayOfWeekAndTime", Description = "Day of the week at time" };

        /// <summary>
        /// Lists the six objects in Id order. It must stay after them because static readonly
        /// fields are set in textual order.
        /// </summary>
        public static readonly DateTimeFormatTypeLookup[] DateTimeFormatTypes = new[] 
        {
            Time24Type,
            Time12Type,
            FullDateType,
            ShortDateType,
            DayOfWeekType,
            DayOfWeekAndTimeType
        };

        #region Methods
        #region Get Name

        public static string GetValue(int id)
        {
            DateTimeFormatTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// GetId("Time12") returns 4, not 2, because it reads the object's Id. An unmatched or
        /// wrongly cased Value returns 0.
        /// </summary>
        public static int GetId(string value)
        {
            DateTimeFormatTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Id;
            }

            return 0;
        }

        public static string GetDescription(int id)
        {
            DateTimeFormatTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            DateTimeFormatTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }
        #endregion

        #region Get Lookup

        public static DateTimeFormatTypeLookup GetLookup(int id)
        {
            return DateTimeFormatTypes.FirstOrDefault(l => l.Id == id);
        }

        public static DateTimeFormatTypeLookup GetLookup(string value)
        {
            return DateTimeFormatTypes.FirstOrDefault(l => l.Value == value);
        }

        #endregion
        #endregion
    }
}
