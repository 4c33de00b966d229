/*
 * Names the two ways a data mapping value can be converted, text and custom prompt, as int
 * constants and matching lookup objects carrying Id, Value and Description. GetValue, GetId and
 * the GetDescription overloads all go through the two GetLookup methods, which scan
 * DataMappingConversionTypes.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class DataMappingConversionTypeLookup : LookupValue
    {
        public DataMappingConversionTypeLookup()
        {
        }
    }

    public static class DataMappingConversionType
    {
        public const int Text = 1;
        public const int CustomPrompt = 2;
        
        /// <summary>
        /// Value and Description differ here: GetDescription(1) and GetDescription("Text") both
        /// return "Text Conversion", while GetValue(1) returns "Text".
        /// </summary>
        public static readonly DataMappingConversionTypeLookup TextType = new DataMappingConversionTypeLookup { Id = 1, Value = "Text", Description = "Text Conversion" };
        public static readonly DataMappingConversionTypeLookup CustomPromptType = new DataMappingConversionTypeLookup { Id = 2, Value = "CustomPrompt", Description = "Custom Prompt" };

        public static readonly DataMappingConversionTypeLookup[] DataMappingConversionTypes = new[]
        {
            TextType,
            CustomPromptType
        };

        #region Methods
        #region Get Name

        public static string GetValue(int id)
        {
            DataMappingConversionTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns 0 when the Value is not found. Neither entry has Id 0, so callers can test for
        /// it.
        /// </summary>
        public static int GetId(string value)
        {
            DataMappingConversionTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Id;
            }

            return 0;
        }

        public static string GetDescription(int id)
        {
            DataMappingConversionTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            DataMappingConversionTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }
        #endregion

        #region Get Lookup

        /// <summary>
        /// FirstOrDefault returns null for an unknown Id, and the methods above turn that null into
        /// an empty string or 0.
        /// </summary>
        public static DataMappingConversionTypeLookup GetLookup(int id)
        {
            return DataMappingConversionTypes.FirstOrDefault(l => l.Id == id);
        }

        public static DataMappingConversionTypeLookup GetLookup(string value)
        {
            return DataMappingConversionTypes.FirstOrDefault(l => l.Value == value);
        }

        #endregion
        #endregion
    }
}
