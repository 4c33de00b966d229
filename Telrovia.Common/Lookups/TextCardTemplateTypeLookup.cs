/*
 * Defines the single template type, ContactCard with id 1, as a TextCardTemplateTypeLookup entry
 * held in the one-element TextCardTemplateTypes array. The lookup helpers scan that array by id or
 * exact Value. Card types and template field entries refer back to this entry through
 * TextCardTemplateTypeId 1.
 */
namespace Telrovia.Common.Lookups
{
    using System.Linq;

    /// <summary>
    /// Same as LookupValue
    /// </summary>
    public class TextCardTemplateTypeLookup : LookupValue
    {
    }

    public static class TextCardTemplateType
    {
        public const int ContactCard = 1;

        #region Lookups

        public static string GetValue(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Value;
            return string.Empty;
        }

        /// <summary>
        /// Any string other than exactly "ContactCard" yields 0, the value that signals no match.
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

        public static TextCardTemplateTypeLookup GetLookup(int id)
        {
            return TextCardTemplateTypes.FirstOrDefault(l => l.Id == id);
        }

        public static TextCardTemplateTypeLookup GetLookup(string value)
        {
            return TextCardTemplateTypes.FirstOrDefault(l => l.Value == value);
        }


        public static readonly TextCardTemplateTypeLookup ContactCardType = new TextCardTemplateTypeLookup
        {
            Id = 1,
            Value = "ContactCard",
            Description = "Contact Card"
        };

        /// <summary>
        /// Must stay below ContactCardType, because static initializers run in textual order and an
        /// earlier array would capture null.
        /// </summary>
        public static readonly TextCardTemplateTypeLookup[] TextCardTemplateTypes = new[] { ContactCardType };

        #endregion
    }
}
