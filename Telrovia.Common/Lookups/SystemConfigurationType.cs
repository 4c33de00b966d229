/*
 * Lists the configuration scopes, with one row per server role plus general, credit-card and test
 * sections, each carrying a Global flag. The ids run from 1 to 12 with no gaps, and every Value
 * string equals its constant's name, so the conversions round-trip. For example, GetValue(5) gives
 * "CoreServer" and GetId("CoreServer") gives 5 again. Lookups use the same first-match scan over
 * SystemConfigurationTypes as the other tables, and return null, an empty string or 0 for anything
 * unmatched.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Telrovia.Common.Lookups
{
   public class SystemConfigurationTypeLookup : LookupValue
   {
   
      /// <summary>
      /// True only for GeneralType and CreditCardType; the other ten rows set it to false. Like the
      /// base members, it has an internal setter.
      /// </summary>
      public bool Global { get; internal set; }
   }
   
   public static class SystemConfigurationType
   {
      // Lookup constants
      public const int General = 1;
      /// <summary>
      /// Each number equals the row's position in SystemConfigurationTypes plus one, but the
      /// lookups compare Id directly and never use that position. Inserting a row in the middle of
      /// the array therefore changes no results for callers.
      /// </summary>
      public const int InterfaceServer = 2;
      public const int WebServer = 3;
      public const int ImportServer = 4;
      public const int CoreServer = 5;
      public const int CreditCard = 6;
      public const int MessagingServer = 7;
      public const int Test = 8;
      public const int MultiSiteServer = 9;
      public const int ImportModule = 10;
      public const int GeneralServer = 11;
      public const int BridgeServer = 12;
      
      // Lookup retrieval methods
      public static string GetValue(int id)
      {
         SystemConfigurationTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Value;
         return String.Empty;
      }

      public static int GetId(string value)
      {
         SystemConfigurationTypeLookup lookup = GetLookup(value);
         // An unknown or differently cased name, such as "webserver", returns 0, which is not the
         // id of any row.
         if (lookup != null) return lookup.Id;
         return 0;
      }

      public static string GetDescription(int id)
      {
         SystemConfigurationTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static string GetDescription(string value)
      {
         SystemConfigurationTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static SystemConfigurationTypeLookup GetLookup(int id)
      {
         // A linear search over the twelve rows in which the first row with a matching Id wins, so
         // a duplicate id would hide the later row.
         return SystemConfigurationTypes.FirstOrDefault(l => l.Id == id);
      }

      public static SystemConfigurationTypeLookup GetLookup(string value)
      {
         // Uses string equality, which is ordinal and case-sensitive; a null value matches
         // nothing.
         return SystemConfigurationTypes.FirstOrDefault(l => l.Value == value);
      }

      // Static readonly lookup instances
      public static readonly SystemConfigurationTypeLookup GeneralType = new SystemConfigurationTypeLookup { Id = General, Value = "General", Description = "General Configuration Settings", Global = true, };
      public static readonly SystemConfigurationTypeLookup InterfaceServerType = new SystemConfigurationTypeLookup { Id = InterfaceServer, Value = "InterfaceServer", Description = "Configuration Settings for the Telephony Interface Server(s)", Global = false, };
      public static readonly SystemConfigurationTypeLookup WebServerType = new SystemConfigurationTypeLookup { Id = WebServer, Value = "WebServer", Description = "Configuration Settings for the Web Server(s)", Global = false, };
      public static readonly SystemConfigurationTypeLookup ImportServerType = new SystemConfigurationTypeLookup { Id = ImportServer, Value = "ImportServer", Description = "Configuration Settings for the Import Server(s)", Global = false, };
      public static readonly SystemConfigurationTypeLookup CoreServerType = new SystemConfigurationTypeLookup { Id = CoreServer, Value = "CoreServer", Description = "Configuration Settings for the Core Server(s)", Global = false, };
      public static readonly SystemConfigurationTypeLookup CreditCardType = new SystemConfigurationTypeLookup { Id = CreditCard, Value = "CreditCard", Description = "Configuration Settings for Credit Card Processing", Global = true, };
      public static readonly SystemConfigurationTypeLookup MessagingServerType = new SystemConfigurationTypeLookup { Id = MessagingServer, Value = "MessagingServer", Description = "Configuration Settings for the Messaging Server(s)", Global = false, };
      /// <summary>
      /// TestType is an ordinary entry in SystemConfigurationTypes, so GetLookup and GetId resolve
      /// "Test" the same way as any other row.
      /// </summary>
      public static readonly SystemConfigurationTypeLookup TestType = new SystemConfigurationTypeLookup { Id = Test, Value = "Test", Description = "Used for Unit Tests", Global = false, };
      public static readonly SystemConfigurationTypeLookup MultiSiteServerType = new SystemConfigurationTypeLookup { Id = MultiSiteServer, Value = "MultiSiteServer", Description = "Configuration Settings for the Multi-Site Server", Global = false, };
      public static readonly SystemConfigurationTypeLookup ImportModuleType = new SystemConfigurationTypeLookup { Id = ImportModule, Value = "ImportModule", Description = "Import Module", Global = false, };
      /// <summary>
      /// GeneralServerType (11) and GeneralType (1) have different Values, "GeneralServer" and
      /// "General", so a lookup by either name reaches its own row.
      /// </summary>
      public static readonly SystemConfigurationTypeLookup GeneralServerType = new SystemConfigurationTypeLookup { Id = GeneralServer, Value = "GeneralServer", Description = "Configuration Settings for the Server", Global = false, };
      /// <summary>
      /// The SystemConfigurationTypes array below must stay after all twelve row fields, so that
      /// each field is already set when the array is built. Static fields initialize in textual
      /// order.
      /// </summary>
      public static readonly SystemConfigurationTypeLookup BridgeServerType = new SystemConfigurationTypeLookup { Id = BridgeServer, Value = "BridgeServer", Description = "Configuration Settings for Bridge Server", Global = false, };
   
      // Readonly collection of all lookup instances
      public static readonly SystemConfigurationTypeLookup[] SystemConfigurationTypes = 
      {
         GeneralType, 
         InterfaceServerType, 
         WebServerType, 
         ImportServerType, 
         CoreServerType, 
         CreditCardType, 
         MessagingServerType, 
         TestType, 
         MultiSiteServerType, 
         ImportModuleType, 
         GeneralServerType, 
         BridgeServerType, 
      };
      
   }
}
