/*
 * Maps each serialization-kind id to a fixed row that holds a string Value and a display
 * Description, and maps back again. Every lookup goes through the two GetLookup overloads, which
 * scan the SerializeAsTypes array in order with FirstOrDefault. GetValue, GetId and GetDescription
 * only unwrap the row they get back, and turn a miss into an empty string or 0. The array is built
 * from the static row fields declared above it, so those fields must stay textually before it.
 * Static initializers run in declaration order, and an array moved above them would hold nulls
 * that make every lookup lambda throw on l.Id.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Telrovia.Common.Lookups
{
   public static class SerializeAsType
   {
      // Lookup constants
      public const int String = 1;
      public const int Boolean = 2;
      public const int Integer = 3;
      public const int DateTime = 4;
      public const int Array = 5;
      public const int CustomObject = 6;
      
      // Lookup retrieval methods
      public static string GetValue(int id)
      {
         SerializeAsTypeLookup lookup = GetLookup(id);
         // An id with no row, such as 0 or 7, falls through to an empty string rather than null.
         if (lookup != null) return lookup.Value;
         return string.Empty;
      }

      /// <summary>
      /// The match is ordinal and case-sensitive, so GetId("string") finds nothing and returns 0.
      /// Here 0 can stand for not found because no row uses it as an id.
      /// </summary>
      public static int GetId(string value)
      {
         SerializeAsTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Id;
         return 0;
      }

      public static string GetDescription(int id)
      {
         SerializeAsTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Description;
         return string.Empty;
      }

      public static string GetDescription(string value)
      {
         SerializeAsTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Description;
         return string.Empty;
      }

      public static SerializeAsTypeLookup GetLookup(int id)
      {
         return SerializeAsTypes.FirstOrDefault(l => l.Id == id);
      }

      public static SerializeAsTypeLookup GetLookup(string value)
      {
         return SerializeAsTypes.FirstOrDefault(l => l.Value == value);
      }

      // Static readonly lookup instances
      public static readonly SerializeAsTypeLookup StringType = new SerializeAsTypeLookup { Id = String, Value = "String", Description = "String", };
      public static readonly SerializeAsTypeLookup BooleanType = new SerializeAsTypeLookup { Id = Boolean, Value = "Boolean", Description = "Boolean", };
      public static readonly SerializeAsTypeLookup IntegerType = new SerializeAsTypeLookup { Id = Integer, Value = "Integer", Description = "Integer (32-bit)", };
      public static readonly SerializeAsTypeLookup DateTimeType = new SerializeAsTypeLookup { Id = DateTime, Value = "DateTime", Description = "DateTime (UTC)", };
      public static readonly SerializeAsTypeLookup ArrayType = new SerializeAsTypeLookup { Id = Array, Value = "Array", Description = "Array", };
      public static readonly SerializeAsTypeLookup CustomObjectType = new SerializeAsTypeLookup { Id = CustomObject, Value = "CustomObject", Description = "Custom Object", };
   
      // Readonly collection of all lookup instances
      public static readonly SerializeAsTypeLookup[] SerializeAsTypes = 
      {
         StringType, 
         BooleanType, 
         IntegerType, 
         DateTimeType, 
         ArrayType, 
         CustomObjectType, 
      };
      
   }
}
