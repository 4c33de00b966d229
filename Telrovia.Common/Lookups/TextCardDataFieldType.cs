/*
 * Names the kinds of data field a text card can hold: four text styles and an image. The ids 1 to
 * 5 are contiguous. As in the other tables, each conversion goes through GetLookup, which scans
 * TextCardDataFieldTypes for the first row with a matching Id or Value.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Telrovia.Common.Lookups
{
   /// <summary>
   /// Adds no members to LookupValue, so each row carries only the base Id, Value and Description.
   /// </summary>
   public class TextCardDataFieldTypeLookup : LookupValue
   {
   
   }
   
   public static class TextCardDataFieldType
   {
      // Lookup constants
      public const int TextPrimaryRegular = 1;
      public const int TextPrimaryBold = 2;
      public const int TextSecondaryRegular = 3;
      public const int TextSecondaryBold = 4;
      public const int Image = 5;
      
      // Lookup retrieval methods
      public static string GetValue(int id)
      {
         TextCardDataFieldTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Value;
         return String.Empty;
      }

      public static int GetId(string value)
      {
         TextCardDataFieldTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Id;
         // 0 marks a Value with no row. For example, GetId("Image") returns 5, while
         // GetId("image") returns 0 because the match is case-sensitive.
         return 0;
      }

      public static string GetDescription(int id)
      {
         TextCardDataFieldTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static string GetDescription(string value)
      {
         TextCardDataFieldTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static TextCardDataFieldTypeLookup GetLookup(int id)
      {
         // Any id outside 1–5, including the 0 from a failed GetId, gives null here.
         return TextCardDataFieldTypes.FirstOrDefault(l => l.Id == id);
      }

      public static TextCardDataFieldTypeLookup GetLookup(string value)
      {
         return TextCardDataFieldTypes.FirstOrDefault(l => l.Value == value);
      }

      // Static readonly lookup instances
      public static readonly TextCardDataFieldTypeLookup TextPrimaryRegularType = new TextCardDataFieldTypeLookup { Id = TextPrimaryRegular, Value = "TextPrimaryRegular", Description = "Text Primary Regular", };
      /// <summary>
      /// The four text rows pair primary or secondary with regular or bold, and each Value is its
      /// Description without the spaces.
      /// </summary>
      public static readonly TextCardDataFieldTypeLookup TextPrimaryBoldType = new TextCardDataFieldTypeLookup { Id = TextPrimaryBold, Value = "TextPrimaryBold", Description = "Text Primary Bold", };
      public static readonly TextCardDataFieldTypeLookup TextSecondaryRegularType = new TextCardDataFieldTypeLookup { Id = TextSecondaryRegular, Value = "TextSecondaryRegular", Description = "Text Secondary Regular", };
      public static readonly TextCardDataFieldTypeLookup TextSecondaryBoldType = new TextCardDataFieldTypeLookup { Id = TextSecondaryBold, Value = "TextSecondaryBold", Description = "Text Secondary Bold", };
      /// <summary>
      /// TextCardDataFieldTypes must come after these five row fields. A field read before its
      /// initializer runs would still be null, and the scans would throw on l.Id.
      /// </summary>
      public static readonly TextCardDataFieldTypeLookup ImageType = new TextCardDataFieldTypeLookup { Id = Image, Value = "Image", Description = "Image", };
   
      // Readonly collection of all lookup instances
      public static readonly TextCardDataFieldTypeLookup[] TextCardDataFieldTypes = 
      {
         TextPrimaryRegularType, 
         TextPrimaryBoldType, 
         TextSecondaryRegularType, 
         TextSecondaryBoldType, 
         ImageType, 
      };
      
   }
}
