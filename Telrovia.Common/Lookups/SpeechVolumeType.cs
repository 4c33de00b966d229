/*
 * Defines the speech-volume rows, each an int id paired with the string form held in Value and a
 * display Description. It also offers the same id, string and description conversions as the other
 * lookup classes here. SpeechVolumeTypeLookup adds no members to LookupValue, so its rows carry
 * only the base members. Each conversion scans SpeechVolumeTypes from the start and returns the
 * first match.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Telrovia.Common.Lookups
{
   public class SpeechVolumeTypeLookup : LookupValue
   {
   
   }
   
   public static class SpeechVolumeType
   {
      // Lookup constants
      public const int silent = 1;
      public const int x_soft = 2;
      public const int soft = 3;
      public const int medium = 4;
      public const int loud = 5;
      public const int x_loud = 6;
      /// <summary>
      /// The constants use underscores where the stored Value strings use hyphens: x_soft maps to
      /// "x-soft" and x_loud to "x-loud". _default keeps its underscore and is stored as
      /// "_default".
      /// </summary>
      public const int _default = 7;
      
      // Lookup retrieval methods
      public static string GetValue(int id)
      {
         SpeechVolumeTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Value;
         return String.Empty;
      }

      /// <summary>
      /// Only the stored spelling is found, so GetId("x-loud") returns 6 while GetId("x_loud")
      /// matches no Value and returns 0.
      /// </summary>
      public static int GetId(string value)
      {
         SpeechVolumeTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Id;
         return 0;
      }

      public static string GetDescription(int id)
      {
         SpeechVolumeTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static string GetDescription(string value)
      {
         SpeechVolumeTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static SpeechVolumeTypeLookup GetLookup(int id)
      {
         return SpeechVolumeTypes.FirstOrDefault(l => l.Id == id);
      }

      public static SpeechVolumeTypeLookup GetLookup(string value)
      {
         // A null value is unequal to every Value, so it yields null here and an empty string or 0
         // from the wrapper methods.
         return SpeechVolumeTypes.FirstOrDefault(l => l.Value == value);
      }

      // Static readonly lookup instances
      public static readonly SpeechVolumeTypeLookup silentType = new SpeechVolumeTypeLookup { Id = silent, Value = "silent", Description = "Silent", };
      public static readonly SpeechVolumeTypeLookup x_softType = new SpeechVolumeTypeLookup { Id = x_soft, Value = "x-soft", Description = "Extra Soft", };
      public static readonly SpeechVolumeTypeLookup softType = new SpeechVolumeTypeLookup { Id = soft, Value = "soft", Description = "Soft", };
      public static readonly SpeechVolumeTypeLookup mediumType = new SpeechVolumeTypeLookup { Id = medium, Value = "medium", Description = "Medium", };
      public static readonly SpeechVolumeTypeLookup loudType = new SpeechVolumeTypeLookup { Id = loud, Value = "loud", Description = "Loud", };
      public static readonly SpeechVolumeTypeLookup x_loudType = new SpeechVolumeTypeLookup { Id = x_loud, Value = "x-loud", Description = "Extra Loud", };
      /// <summary>
      /// SpeechVolumeTypes below must stay after this and the other row fields, because static
      /// initializers run top to bottom. If two rows ever shared an id or Value, the order in that
      /// array would decide which one wins.
      /// </summary>
      public static readonly SpeechVolumeTypeLookup _defaultType = new SpeechVolumeTypeLookup { Id = _default, Value = "_default", Description = "Default", };
   
      // Readonly collection of all lookup instances
      public static readonly SpeechVolumeTypeLookup[] SpeechVolumeTypes = 
      {
         silentType, 
         x_softType, 
         softType, 
         mediumType, 
         loudType, 
         x_loudType, 
         _defaultType, 
      };
      
   }
}
