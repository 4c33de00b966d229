/*
 * Maps the six report output formats between an integer id, a short upper-case Value code and a
 * longer Description label. The getters call the GetLookup overloads, which scan
 * ReportSubscriptionFormatTypes with FirstOrDefault and return the shared entry or null. The
 * wrappers turn a miss into an empty string or 0.
 */
using System;
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class ReportSubscriptionFormatTypeLookup : LookupValue
    {
    }

    public static class ReportSubscriptionFormatType
    {
        /// <summary>
        /// These constants duplicate the Id literals below. Adding a format means adding a
        /// constant, an instance and an array entry, all with the same id.
        /// </summary>
        public const int PDF = 1;
        public const int HTML = 2;
        public const int MHTML = 3;
        public const int XLS = 4;
        public const int CSV = 5;
        public const int RTF = 6;
 
        /// <summary>
        /// The Value code is the key for the string lookups, and the Description is only returned,
        /// never searched.
        /// </summary>
        public static readonly ReportSubscriptionFormatTypeLookup PDFType = new ReportSubscriptionFormatTypeLookup { Id = 1, Value = "PDF", Description="Acrobat PDF File" };
        public static readonly ReportSubscriptionFormatTypeLookup HTMLType = new ReportSubscriptionFormatTypeLookup { Id = 2, Value = "HTML", Description="HTML File" };
        public static readonly ReportSubscriptionFormatTypeLookup MHTMLType = new ReportSubscriptionFormatTypeLookup { Id = 3, Value = "MHTML", Description="Web Archive (MHTML)" };
        public static readonly ReportSubscriptionFormatTypeLookup XLSType = new ReportSubscriptionFormatTypeLookup { Id = 4, Value = "XLS", Description="Microsoft Excel 97 or later (XLS)" };
        public static readonly ReportSubscriptionFormatTypeLookup CSVType = new ReportSubscriptionFormatTypeLookup { Id = 5, Value = "CSV", Description="Comma-Delimited (CSV)" };
        public static readonly ReportSubscriptionFormatTypeLookup RTFType = new ReportSubscriptionFormatTypeLookup { Id = 6, Value = "RTF", Description="Rich-Text (RTF)" };
 
        /// <summary>
        /// Must stay below the six instances, since static field initializers run in textual order
        /// and an earlier array would hold nulls.
        /// </summary>
        public static readonly ReportSubscriptionFormatTypeLookup[] ReportSubscriptionFormatTypes = new ReportSubscriptionFormatTypeLookup[]
            {
                PDFType,HTMLType,MHTMLType,XLSType,CSVType,RTFType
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
        /// Matching is exact and case-sensitive, so GetId("CSV") gives 5 but GetId("csv") gives 0.
        /// No format uses id 0, so 0 means not found.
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
        /// Takes a Value code and not a label: GetDescription("MHTML") returns "Web Archive
        /// (MHTML)", while passing that label back in returns an empty string.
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

        /// <summary>
        /// Scans up to six entries in array order. For example, id 4 stops at the fourth entry, and
        /// id 7 scans all six before returning null.
        /// </summary>
        public static ReportSubscriptionFormatTypeLookup GetLookup(int id)
        {
            return ReportSubscriptionFormatTypes.FirstOrDefault(l => l.Id == id);
        }

        public static ReportSubscriptionFormatTypeLookup GetLookup(string value)
        {
            return ReportSubscriptionFormatTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
