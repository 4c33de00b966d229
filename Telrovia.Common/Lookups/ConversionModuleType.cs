using System;
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Lookup class that represents the flags on the Client tab to support import/export.
    /// </summary>
    public class ConversionModuleTypeLookup : LookupValue
    {
        /// <summary>
        /// Determines if this module supports exporting.
        /// </summary>
        public bool SupportsExport { get; internal set; }
        /// <summary>
        /// Determines if this module supports importing.
        /// </summary>
        public bool SupportsImport { get; internal set; }
    }

    /// <summary>
    /// Defines the public static members that represent all of the different types of Conversion Modules available.
    /// </summary>
    public static class ConversionModuleType
    {
        /// <summary>
        /// Corresponds to an unknown module type.
        /// </summary>
        public const Int32 Unknown = 1;
        /// <summary>
        /// Corresponds to a delimited module type.
        /// </summary>
        public const Int32 Delimited = 2;
        /// <summary>
        /// Corresponds to a fixed width module type.
        /// </summary>
        public const Int32 FixedWidth = 3;
        /// <summary>
        /// Corresponds to a direct databae module type.
        /// </summary>
        public const Int32 DirectDatabase = 4;
        /// <summary>
        /// Corresponds to a print screen (direct LPT1) module type.
        /// </summary>
        public const Int32 PrintScreen = 5;
        /// <summary>
        /// Corresponds to an Excel module type.
        /// </summary>
        public const Int32 Excel = 6;
        /// <summary>
        /// Corresponds to a module type using the Excel Data Reader third party utility.
        /// </summary>
        public const int ExcelDataReader = 7;
        /// <summary>
        /// CCorresponds to a custom data import type.
        /// </summary>
        public const int Custom = 8;

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="id">The Id of the Conversion Module to lookup.</param>
        /// <returns></returns>
        public static string GetValue(int id)
        {
            // Ids run from 1 to 8 with no gaps. Unknown is a real entry with id 1, so GetValue(1)
            // returns "Unknown", not an empty string.
            ConversionModuleTypeLookup l = GetLookup(id);

            // Null here means the id is outside the module table. That is different from the
            // Unknown entry, which is found normally.
            if (l != null)
                return l.Value;
            // Empty string is the "not found" result and is distinct from the "Unknown" value.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="value">The Conversion Module to get the Id of.</param>
        /// <returns></returns>
        public static int GetId(string value)
        {
            // Matching is on Value. GetId("DirectDatabase") returns 4, while GetId("Direct
            // Database") returns 0 because that text is the Description.
            ConversionModuleTypeLookup l = GetLookup(value);

            // An input of "Unknown" returns 1 from this branch, not the 0 used for a miss.
            if (l != null)
                return l.Id;
            // Zero means no module matched. It differs from Unknown's id of 1, so callers can tell
            // the two apart.
            return 0;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="id">The Id of the Conversion Module to lookup.</param>
        /// <returns></returns>
        public static string GetDescription(int id)
        {
            // This uses the same id search as GetValue, so any id outside 1 to 8 gives an empty
            // result.
            ConversionModuleTypeLookup l = GetLookup(id);

            // Some descriptions differ from their Value, for example "Print Screen (RegEx)" for
            // PrintScreen and "Custom Import Module" for Custom.
            if (l != null)
                return l.Description;
            // An unknown id gives an empty string, never null.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="value">The Conversion Module to get the description for.</param>
        /// <returns></returns>
        public static string GetDescription(string value)
        {
            // The string is matched against Value, so "Excel Data Reader" finds nothing while
            // "ExcelDataReader" finds id 7.
            ConversionModuleTypeLookup l = GetLookup(value);
            // A null or mis-cased value also ends here as a miss.
            if (l != null)
                return l.Description;
            // A miss gives an empty string, the same as the id overload.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding Conversion Module object with the specified id.
        /// </summary>
        /// <param name="id">The Id of the Conversion Module to lookup.</param>
        /// <returns></returns>
        public static ConversionModuleTypeLookup GetLookup(int id)
        {
            // This is a linear scan in array order, and the first match wins.
            // ConversionModuleTypes is declared after every lookup field because static fields
            // initialize in textual order; placed earlier, its elements would be null and this
            // lambda would throw. The SupportsImport and SupportsExport flags are only reachable
            // through the returned object.
            return ConversionModuleTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding Conversion Module object with the specified value.
        /// </summary>
        /// <param name="value">The Conversion Module to get the info object for.</param>
        /// <returns></returns>
        public static ConversionModuleTypeLookup GetLookup(string value)
        {
            // The == comparison is ordinal and case-sensitive, so "excel" does not find "Excel".
            return ConversionModuleTypes.FirstOrDefault(l => l.Value == value);
        }

        /// <summary>
        /// Client Module value Unknown.
        /// </summary>
        public static readonly ConversionModuleTypeLookup UnknownType = new ConversionModuleTypeLookup { Id = Unknown, Value = "Unknown", Description = "Unknown", SupportsExport = false, SupportsImport = false };
        /// <summary>
        /// Client Module value Delimited.
        /// </summary>
        public static readonly ConversionModuleTypeLookup DelimitedType = new ConversionModuleTypeLookup { Id = Delimited, Value = "Delimited", Description = "Delimited", SupportsExport = true, SupportsImport = true };
        /// <summary>
        /// Client Module value FixedWidth.
        /// </summary>
        public static readonly ConversionModuleTypeLookup FixedWidthType = new ConversionModuleTypeLookup { Id = FixedWidth, Value = "FixedWidth", Description = "FixedWidth", SupportsExport = false, SupportsImport = true };
        /// <summary>
        /// Client Module value DirectDatabase.
        /// </summary>
        public static readonly ConversionModuleTypeLookup DirectDatabaseType = new ConversionModuleTypeLookup { Id = DirectDatabase, Value = "DirectDatabase", Description = "Direct Database", SupportsExport = true, SupportsImport = true };
        /// <summary>
        /// Client Module value PrintScreen.
        /// </summary>
        public static readonly ConversionModuleTypeLookup PrintScreenType = new ConversionModuleTypeLookup { Id = PrintScreen, Value = "PrintScreen", Description = "Print Screen (RegEx)", SupportsExport = false, SupportsImport = true };
        /// <summary>
        /// Client Module value Excel.
        /// </summary>
        public static readonly ConversionModuleTypeLookup ExcelType = new ConversionModuleTypeLookup { Id = Excel, Value = "Excel", Description = "Excel", SupportsExport = false, SupportsImport = true };
        /// <summary>
        /// Client Module value ExcelDataReader.
        /// </summary>
        public static readonly ConversionModuleTypeLookup ExcelDataReaderType = new ConversionModuleTypeLookup { Id = ExcelDataReader, Value = "ExcelDataReader", Description = "Excel Data Reader", SupportsExport = false, SupportsImport = true };
        /// <summary>
        /// Client Module value Custom.
        /// </summary>
        public static readonly ConversionModuleTypeLookup CustomType = new ConversionModuleTypeLookup { Id = Custom, Value = "Custom", Description = "Custom Import Module", SupportsExport = true, SupportsImport = true };

        /// <summary>
        /// The full list of Conversion Module lookup objects
        /// </summary>
        public static readonly ConversionModuleTypeLookup[] ConversionModuleTypes = new[] 
                    {UnknownType, DelimitedType, FixedWidthType, DirectDatabaseType, PrintScreenType,
                        ExcelType, ExcelDataReaderType, CustomType
                    };
    }
}
