/*
 * Lists the stored-file retention kinds, each with an id, a string Value, a Description and a
 * DaysToLive count that is null for the permanent kind. Callers turn an id or Value into its row
 * through GetLookup, which returns the first match in StoredFileTypes. The other methods read one
 * member of that row, or fall back to an empty string or 0 when there is no match.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Telrovia.Common.Lookups
{
   public class StoredFileTypeLookup : LookupValue
   {
   
      /// <summary>
      /// Null means no day count is attached, as on PermanentType. The internal setter lets the
      /// initializers below fill it, while code outside this assembly can only read it.
      /// </summary>
      public int? DaysToLive { get; internal set; }
   }
   
   public static class StoredFileType
   {
      // Lookup constants
      public const int Temporary30 = 1;
      /// <summary>
      /// The ids are not contiguous: 3 and 7 have no row, so GetValue(3) returns an empty string
      /// and GetLookup(7) returns null.
      /// </summary>
      public const int Permanent = 2;
      public const int Temporary60 = 4;
      public const int Temporary120 = 5;
      public const int Temporary180 = 6;
      public const int User30 = 8;
      
      // Lookup retrieval methods
      public static string GetValue(int id)
      {
         StoredFileTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Value;
         return String.Empty;
      }

      public static int GetId(string value)
      {
         StoredFileTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Id;
         return 0;
      }

      public static string GetDescription(int id)
      {
         StoredFileTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static string GetDescription(string value)
      {
         StoredFileTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static StoredFileTypeLookup GetLookup(int id)
      {
         // For example, GetLookup(4) returns Temporary60Type, whose DaysToLive is 60.
         return StoredFileTypes.FirstOrDefault(l => l.Id == id);
      }

      public static StoredFileTypeLookup GetLookup(string value)
      {
         return StoredFileTypes.FirstOrDefault(l => l.Value == value);
      }

      // Static readonly lookup instances
      public static readonly StoredFileTypeLookup Temporary30Type = new StoredFileTypeLookup { Id = Temporary30, Value = "Temporary30", Description = "Temporary File for 30 Days", DaysToLive = 30, };
      public static readonly StoredFileTypeLookup PermanentType = new StoredFileTypeLookup { Id = Permanent, Value = "Permanent", Description = "Permanent File", DaysToLive = null, };
      public static readonly StoredFileTypeLookup Temporary60Type = new StoredFileTypeLookup { Id = Temporary60, Value = "Temporary60", Description = "Temporary File for 60 days", DaysToLive = 60, };
      public static readonly StoredFileTypeLookup Temporary120Type = new StoredFileTypeLookup { Id = Temporary120, Value = "Temporary120", Description = "Temporary File for 120 days", DaysToLive = 120, };
      public static readonly StoredFileTypeLookup Temporary180Type = new StoredFileTypeLookup { Id = Temporary180, Value = "Temporary180", Description = "Tempoary Files for 180 days", DaysToLive = 180, };
      /// <summary>
      /// User30Type has the same DaysToLive of 30 as Temporary30Type, so the two rows differ only
      /// by Id, Value and Description, not by that number.
      /// </summary>
      public static readonly StoredFileTypeLookup User30Type = new StoredFileTypeLookup { Id = User30, Value = "User30", Description = "Deleted 30 days after the user account is deleted", DaysToLive = 30, };
   
      // Readonly collection of all lookup instances
      public static readonly StoredFileTypeLookup[] StoredFileTypes = 
      {
         Temporary30Type, 
         PermanentType, 
         Temporary60Type, 
         Temporary120Type, 
         Temporary180Type, 
         User30Type, 
      };
      
   }
}
