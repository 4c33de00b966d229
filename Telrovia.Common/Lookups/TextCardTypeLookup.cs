/*
 * Describes six visual variants of the contact card: each TextCardTypeLookup adds font names, text
 * colors, a background image file name and a template type id to the LookupValue fields. All six
 * use TextCardTemplateTypeId 1 and the same font settings, so they share the ContactCard field
 * layout and differ only in colors and TemplateFileName. TextCardType pairs int constants with the
 * entries, collects the entries in TextCardTypes and scans that array with FirstOrDefault, mapping
 * misses to string.Empty or 0.
 */
namespace Telrovia.Common.Lookups
{
    using System.Linq;

    /// <summary>
    /// Internal setters confine assignment to code within the assembly, as the initializers below
    /// do; each entry is one shared static instance, so a change to a property reaches every
    /// caller.
    /// </summary>
    public class TextCardTypeLookup : LookupValue
    {
        public string BoldFontName { get; internal set; }
        /// <summary>
        /// False in all six entries.
        /// </summary>
        public bool IsBoldFontStyleBold { get; internal set; }
        /// <summary>
        /// Colors are six hex digits with no leading #. The White, Light Blue and Light Gray
        /// entries use 222222, the Black, Dark Blue and Dark Gray entries use CCCCCC, and
        /// PrimaryColor equals SecondaryColor in each.
        /// </summary>
        public string PrimaryColor { get; internal set; }
        public string SecondaryColor { get; internal set; }
        public string StandardFontName { get; internal set; }
        public string TemplateFileName { get; internal set; }
        /// <summary>
        /// Holds the id of a TextCardTemplateType entry; 1 is ContactCard, the only one defined.
        /// </summary>
        public int TextCardTemplateTypeId { get; internal set; }
    }

    public static class TextCardType
    {
        /// <summary>
        /// Each constant must match its entry's Id; for example ContactCardBlack is 4 and
        /// ContactCardBlackType.Id is 4.
        /// </summary>
        public const int ContactCardWhite = 1;
        public const int ContactCardLightBlue = 2;
        public const int ContactCardLightGray = 3;
        public const int ContactCardBlack = 4;
        public const int ContactCardDarkBlue = 5;
        public const int ContactCardDarkGray = 6;

        #region Lookups

        public static string GetValue(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Value;
            return string.Empty;
        }

        /// <summary>
        /// The match on Value is exact, so GetId("ContactCardWhite") is 1 and "Contact Card White",
        /// the Description text, gives 0.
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

        /// <summary>
        /// Returns null for an id outside 1 to 6; GetValue and GetDescription turn that null into
        /// string.Empty.
        /// </summary>
        public static TextCardTypeLookup GetLookup(int id)
        {
            return TextCardTypes.FirstOrDefault(l => l.Id == id);
        }

        public static TextCardTypeLookup GetLookup(string value)
        {
            return TextCardTypes.FirstOrDefault(l => l.Value == value);
        }


        /// <summary>
        /// The first three entries differ from one another only in Id, Value, Description and
        /// TemplateFileName.
        /// </summary>
        public static readonly TextCardTypeLookup ContactCardWhiteType = new TextCardTypeLookup
        {
            Id = 1,
            Value = "ContactCardWhite",
            Description = "Contact Card White",
            BoldFontName = "Segoe UI Semibold",
            IsBoldFontStyleBold = false,
            PrimaryColor = "222222",
            SecondaryColor = "222222",
            StandardFontName = "Segoe UI Semilight",
            TemplateFileName = "TextCard Template Contact Card White.jpg",
            TextCardTemplateTypeId = 1,
        };

        public static readonly TextCardTypeLookup ContactCardLightBlueType = new TextCardTypeLookup
        {
            Id = 2,
            Value = "ContactCardLightBlue",
            Description = "Contact Card Light Blue",
            BoldFontName = "Segoe UI Semibold",
            IsBoldFontStyleBold = false,
            PrimaryColor = "222222",
            SecondaryColor = "222222",
            StandardFontName = "Segoe UI Semilight",
            TemplateFileName = "TextCard Template Contact Card Light Blue.jpg",
            TextCardTemplateTypeId = 1,
        };

        public static readonly TextCardTypeLookup ContactCardLightGrayType = new TextCardTypeLookup
        {
            Id = 3,
            Value = "ContactCardLightGray",
            Description = "Contact Card Light Gray",
            BoldFontName = "Segoe UI Semibold",
            IsBoldFontStyleBold = false,
            PrimaryColor = "222222",
            SecondaryColor = "222222",
            StandardFontName = "Segoe UI Semilight",
            TemplateFileName = "TextCard Template Contact Card Light Gray.jpg",
            TextCardTemplateTypeId = 1,
        };

        /// <summary>
        /// From this entry on, both colors switch to CCCCCC, while the fonts and the template id
        /// stay the same.
        /// </summary>
        public static readonly TextCardTypeLookup ContactCardBlackType = new TextCardTypeLookup
        {
            Id = 4,
            Value = "ContactCardBlack",
            Description = "Contact Card Black",
            BoldFontName = "Segoe UI Semibold",
            IsBoldFontStyleBold = false,
            PrimaryColor = "CCCCCC",
            SecondaryColor = "CCCCCC",
            StandardFontName = "Segoe UI Semilight",
            TemplateFileName = "TextCard Template Contact Card Black.jpg",
            TextCardTemplateTypeId = 1,
        };

        public static readonly TextCardTypeLookup ContactCardDarkBlueType = new TextCardTypeLookup
        {
            Id = 5,
            Value = "ContactCardDarkBlue",
            Description = "Contact Card Dark Blue",
            BoldFontName = "Segoe UI Semibold",
            IsBoldFontStyleBold = false,
            PrimaryColor = "CCCCCC",
            SecondaryColor = "CCCCCC",
            StandardFontName = "Segoe UI Semilight",
            TemplateFileName = "TextCard Template Contact Card Dark Blue.jpg",
            TextCardTemplateTypeId = 1,
        };

        public static readonly TextCardTypeLookup ContactCardDarkGrayType = new TextCardTypeLookup
        {
            Id = 6,
            Value = "ContactCardDarkGray",
            Description = "Contact Card Dark Gray",
            BoldFontName = "Segoe UI Semibold",
            IsBoldFontStyleBold = false,
            PrimaryColor = "CCCCCC",
            SecondaryColor = "CCCCCC",
            StandardFontName = "Segoe UI Semilight",
            TemplateFileName = "TextCard Template Contact Card Dark Gray.jpg",
            TextCardTemplateTypeId = 1,
        };

        /// <summary>
        /// Declared after all six entries so that the static initializer copies built objects
        /// rather than nulls; order here is also the search order for FirstOrDefault.
        /// </summary>
        public static readonly TextCardTypeLookup[] TextCardTypes = new[]
        {
            ContactCardWhiteType,
            ContactCardLightBlueType,
            ContactCardLightGrayType,
            ContactCardBlackType,
            ContactCardDarkBlueType,
            ContactCardDarkGrayType
        };

        #endregion
    }
}
