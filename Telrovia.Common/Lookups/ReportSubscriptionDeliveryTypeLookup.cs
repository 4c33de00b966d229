/*
 * Maps the three report delivery schedules between an integer id, a Value name and a Description,
 * which is identical to the Value for each entry. The getters resolve through the GetLookup
 * overloads, which scan ReportSubscriptionDeliveryTypes in order. Unknown ids or names give null,
 * an empty string or 0.
 */
using System;
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class ReportSubscriptionDeliveryTypeLookup : LookupValue
    {
    }

    public static class ReportSubscriptionDeliveryType
    {
        /// <summary>
        /// Each constant must equal the Id literal of the matching instance below, because
        /// GetLookup(int) compares only against those Ids.
        /// </summary>
        public const int Daily = 1;
        public const int Weekly = 2;
        public const int Monthly = 3;
 
        /// <summary>
        /// Value and Description hold the same text here, so GetValue and GetDescription return the
        /// same string for a given id.
        /// </summary>
        public static readonly ReportSubscriptionDeliveryTypeLookup DailyType = new ReportSubscriptionDeliveryTypeLookup { Id = 1, Value = "Daily", Description="Daily" };
        public static readonly ReportSubscriptionDeliveryTypeLookup WeeklyType = new ReportSubscriptionDeliveryTypeLookup { Id = 2, Value = "Weekly", Description="Weekly" };
        public static readonly ReportSubscriptionDeliveryTypeLookup MonthlyType = new ReportSubscriptionDeliveryTypeLookup { Id = 3, Value = "Monthly", Description="Monthly" };
 
        /// <summary>
        /// Kept below the three instances so that textual static initialization fills it with them
        /// rather than with nulls.
        /// </summary>
        public static readonly ReportSubscriptionDeliveryTypeLookup[] ReportSubscriptionDeliveryTypes = new ReportSubscriptionDeliveryTypeLookup[]
            {
                DailyType,WeeklyType,MonthlyType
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

        /// <summary>
        /// For example, GetId("Weekly") gives 2, while GetId("weekly") gives 0 because string == is
        /// case-sensitive.
        /// </summary>
        public static int GetId(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Id;
            }
            return 0;
        }

        /// <summary>
        /// An id outside 1 to 3, such as 4, finds no entry and returns an empty string.
        /// </summary>
        public static string GetDescription(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        public static string GetDescription(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        public static ReportSubscriptionDeliveryTypeLookup GetLookup(int id)
        {
            return ReportSubscriptionDeliveryTypes.FirstOrDefault(l => l.Id == id);
        }

        public static ReportSubscriptionDeliveryTypeLookup GetLookup(string value)
        {
            return ReportSubscriptionDeliveryTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
