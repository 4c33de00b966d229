using System;
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Lookup class that represents the schedule options of the conversion modules.
    /// </summary>
    public class ConversionScheduleTypeLookup : LookupValue
    {
    }

    /// <summary>
    /// Defines the public static members that represent all of the different types of Conversion Modules Schedule options.
    /// </summary>
    public static class ConversionScheduleType
    {
        /// <summary>
        /// Corresponds to a manual schedule type.
        /// </summary>
        public const int Manually = 1;
        /// <summary>
        /// Corresponds to an hourly schedule type.
        /// </summary>
        public const Int32 Hourly = 2;
        /// <summary>
        /// Corresponds to a daily schedule type.
        /// </summary>
        public const Int32 Daily = 3;
        /// <summary>
        /// Corresponds to a weekly schedule type.
        /// </summary>
        public const Int32 Weekly = 4;
        /// <summary>
        /// Corresponds to a monthly schedule type.
        /// </summary>
        public const Int32 Monthly = 5;
        /// <summary>
        /// Corresponds to a continuous schedule type.
        /// </summary>
        public const Int32 Continuously = 6;

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="id">The Id of the Conversion Schedule to lookup.</param>
        /// <returns></returns>
        public static string GetValue(int id)
        {
            // Ids run from 1 (Manually) to 6 (Continuously) with no gaps. Any other id returns an
            // empty string.
            ConversionScheduleTypeLookup l = GetLookup(id);

            // A null from GetLookup means the id is outside 1 to 6.
            if (l != null)
                return l.Value;
            // Empty string is the "not found" result. Every schedule has a non-empty Value.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="value">The Conversion Schedule to get the Id of.</param>
        /// <returns></returns>
        public static int GetId(string value)
        {
            // Here Value and Description are the same text for every schedule, so either one
            // resolves, but only with exact case.
            ConversionScheduleTypeLookup l = GetLookup(value);

            // Schedule values are unique, so the id returned is unambiguous.
            if (l != null)
                return l.Id;
            // Zero means "not found". No schedule uses 0, and Manually is 1.
            return 0;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="id">The Id of the Conversion Schedule to lookup.</param>
        /// <returns></returns>
        public static string GetDescription(int id)
        {
            // This uses the same id search as GetValue, so ids outside 1 to 6 give an empty
            // description.
            ConversionScheduleTypeLookup l = GetLookup(id);

            // Each schedule's description equals its Value, so this returns the same text as
            // GetValue for a found id.
            if (l != null)
                return l.Description;
            // An unknown id gives an empty string, never null.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="value">The Conversion Schedule to get the description for.</param>
        /// <returns></returns>
        public static string GetDescription(string value)
        {
            // The string is matched against Value with exact, case-sensitive comparison, so
            // "daily" finds nothing.
            ConversionScheduleTypeLookup l = GetLookup(value);
            // Null input also ends here as a miss, because no entry has a null Value.
            if (l != null)
                return l.Description;
            // A miss gives an empty string, the same as the id overload.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding Conversion Schedule object with the specified id.
        /// </summary>
        /// <param name="id">The Id of the Conversion Schedule to lookup.</param>
        /// <returns></returns>
        public static ConversionScheduleTypeLookup GetLookup(int id)
        {
            // This is a linear scan over six entries, and the first match wins.
            // ConversionScheduleTypes is declared after every lookup field so that textual static
            // initialization fills it first. Placed earlier, it would hold nulls, and this lambda
            // would throw NullReferenceException.
            return ConversionScheduleTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding Conversion Schedule object with the specified value.
        /// </summary>
        /// <param name="value">The Conversion Schedule to get the info object for.</param>
        /// <returns></returns>
        public static ConversionScheduleTypeLookup GetLookup(string value)
        {
            // The == comparison is ordinal and case-sensitive, so "Hourly" matches but "HOURLY"
            // does not.
            return ConversionScheduleTypes.FirstOrDefault(l => l.Value == value);
        }

        /// <summary>
        /// Client Schedule value Manually.
        /// </summary>
        public static readonly ConversionScheduleTypeLookup ManuallyType = new ConversionScheduleTypeLookup { Id = Manually, Value = "Manually", Description = "Manually" };
        /// <summary>
        /// Client Schedule value Hourly.
        /// </summary>
        public static readonly ConversionScheduleTypeLookup HourlyType = new ConversionScheduleTypeLookup { Id = Hourly, Value = "Hourly", Description = "Hourly" };
        /// <summary>
        /// Client Schedule value Daily.
        /// </summary>
        public static readonly ConversionScheduleTypeLookup DailyType = new ConversionScheduleTypeLookup { Id = Daily, Value = "Daily", Description = "Daily" };
        /// <summary>
        /// Client Schedule value Weekly.
        /// </summary>
        public static readonly ConversionScheduleTypeLookup WeeklyType = new ConversionScheduleTypeLookup { Id = Weekly, Value = "Weekly", Description = "Weekly" };
        /// <summary>
        /// Client Schedule value Monthly.
        /// </summary>
        public static readonly ConversionScheduleTypeLookup MonthlyType = new ConversionScheduleTypeLookup { Id = Monthly, Value = "Monthly", Description = "Monthly" };
        /// <summary>
        /// Client Schedule value Continuously.
        /// </summary>
        public static readonly ConversionScheduleTypeLookup ContinuouslyType = new ConversionScheduleTypeLookup { Id = Continuously, Value = "Continuously", Description = "Continuously" };

        /// <summary>
        /// The full list of Conversion Module Schedule lookup objects
        /// </summary>
        public static readonly ConversionScheduleTypeLookup[] ConversionScheduleTypes = new[] 
                    {ManuallyType, HourlyType, DailyType, WeeklyType, MonthlyType,
                        ContinuouslyType
                    };
    }
}
