/*
 * Describes a text-card template field: its position, size, alignment, a default value, and
 * optional font size, text-length and image-size limits.
 */
using System.Xml.Serialization;

namespace Telrovia.Common.Lookups
{
   public class TextCardTemplateFieldTypeLookup : LookupValue
   {
   
      public bool AlignCenter { get; internal set; }
      public bool AlignMiddle { get; internal set; }
      public string DefaultValue { get; internal set; }
      public int? FontSize { get; internal set; }
      public int Height { get; internal set; }
      public int? MaxImageSize { get; internal set; }
      public int? MaxTextLength { get; internal set; }
      public int PosX { get; internal set; }
      public int PosY { get; internal set; }
      /// <summary>
      /// TextCardDataFieldType.GetLookup can turn this id into its row, and returns null for any id
      /// outside 1–5.
      /// </summary>
      public int TextCardDataFieldTypeId { get; internal set; }
      public int TextCardTemplateTypeId { get; internal set; }
      public int Width { get; internal set; }
   }
}
