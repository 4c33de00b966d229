/*
 * Lists seven text verb types with ids 1 to 7 as TextVerbTypeLookup entries that carry only Value
 * and Description; this class names the verbs but holds no matching logic. Int constants mirror
 * the ids, and the TextVerbTypes array gathers the entries. The lookup helpers search that array
 * in order with FirstOrDefault and return string.Empty or 0 on a miss.
 */
namespace Telrovia.Common.Lookups
{
    using System.Linq;

    /// <summary>
    /// TextVerbTypes have same structure as LookupValue
    /// </summary>
    public class TextVerbTypeLookup : LookupValue
    {
    }

    public static class TextVerbType
    {
        /// <summary>
        /// Constants must equal the matching entry's Id; for example Regex is 3 and RegexType.Id is
        /// 3, so GetValue(TextVerbType.Regex) returns "Regex".
        /// </summary>
        public const int ExactMatch = 1;
        public const int Contains = 2;
        public const int Regex = 3;
        public const int StartsWith = 4;
        public const int EndsWidth = 5;
        public const int OneOf = 6;
        public const int Any = 7;

        #region Lookups

        public static string GetValue(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Value;
            return string.Empty;
        }

        /// <summary>
        /// Matching on Value is exact and case-sensitive: GetId("Contains") is 2, while
        /// GetId("contains") is 0.
        /// </summary>
        public static int GetId(string value)
        {
            var returnValue = GetLookup(value);
            if (returnValue != null) return returnValue.Id;
            return 0;
        }

        public static string GetDescription(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Description;
            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            var returnValue = GetLookup(value);
            if (returnValue != null) return returnValue.Description;
            return string.Empty;
        }

        public static TextVerbTypeLookup GetLookup(int id)
        {
            return TextVerbTypes.FirstOrDefault(l => l.Id == id);
        }

        public static TextVerbTypeLookup GetLookup(string value)
        {
            return TextVerbTypes.FirstOrDefault(l => l.Value == value);
        }


        public static readonly TextVerbTypeLookup ExactMatchType = new TextVerbTypeLookup
        {
            Id = 1,
            Value = "ExactMatch",
            Description = "Exact Match"
        };

        public static readonly TextVerbTypeLookup ContainsType = new TextVerbTypeLookup
        {
            Id = 2,
            Value = "Contains",
            Description = "Contains"
        };

        /// <summary>
        /// Value and Description differ here, so GetId("Regular Expression") finds nothing and
        /// returns 0; the string lookups need "Regex".
        /// </summary>
        public static readonly TextVerbTypeLookup RegexType = new TextVerbTypeLookup
        {
            Id = 3,
            Value = "Regex",
            Description = "Regular Expression"
        };

        public static readonly TextVerbTypeLookup StartsWithType = new TextVerbTypeLookup
        {
            Id = 4,
            Value = "StartsWith",
            Description = "Starts With"
        };

        /// <summary>
        /// GetId and GetLookup(string) match the Value string "EndsWidth" exactly, not the
        /// Description "Ends With".
        /// </summary>
        public static readonly TextVerbTypeLookup EndsWidthType = new TextVerbTypeLookup
        {
            Id = 5,
            Value = "EndsWidth",
            Description = "Ends With"
        };

        public static readonly TextVerbTypeLookup OneOfType = new TextVerbTypeLookup
        {
            Id = 6,
            Value = "OneOf",
            Description = "One Of"
        };

        public static readonly TextVerbTypeLookup AnyType = new TextVerbTypeLookup
        {
            Id = 7,
            Value = "Any",
            Description = "Any"
        };

        /// <summary>
        /// Must stay after the seven entries because static initializers run top to bottom; an
        /// earlier array would hold nulls and the lookup lambdas would throw.
        /// </summary>
        public static readonly TextVerbTypeLookup[] TextVerbTypes = new[]
        {
            ExactMatchType,
            ContainsType,
            RegexType,
            StartsWithType,
            EndsWidthType,
            OneOfType,
            AnyType
        };

        #endregion
    }
}
