/*
 * Lists the text-action kinds as rows, each with an id, a Value naming the action and a
 * Description for display. Combined actions such as LogAndReply are rows of their own. GetLookup
 * finds any row by returning the first match in TextActionTypes. The other methods take one member
 * from the result, or default to an empty string or 0.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Telrovia.Common.Lookups
{
   public class TextActionTypeLookup : LookupValue
   {
   
   }
   
   public static class TextActionType
   {
      // Lookup constants
      public const int ReplyWith = 1;
      public const int CustomCode = 2;
      public const int LogResult = 3;
      /// <summary>
      /// Id 5 has no row, so GetLookup(5) returns null and GetValue(5) returns an empty string.
      /// </summary>
      public const int SendMessage = 4;
      public const int Unsubscribe = 6;
      /// <summary>
      /// None is a real row with id 7, unlike the 0 that GetId returns when no Value matches, so
      /// callers can tell the two apart.
      /// </summary>
      public const int None = 7;
      /// <summary>
      /// These combined ids are plain numbers, not bit flags: LogAndReply is 8, while LogResult |
      /// ReplyWith would be 3.
      /// </summary>
      public const int LogAndReply = 8;
      public const int SendMessageAndReply = 9;
      public const int SendMessageReplyAndLog = 10;
      
      // Lookup retrieval methods
      public static string GetValue(int id)
      {
         TextActionTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Value;
         return String.Empty;
      }

      public static int GetId(string value)
      {
         TextActionTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Id;
         return 0;
      }

      public static string GetDescription(int id)
      {
         TextActionTypeLookup lookup = GetLookup(id);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static string GetDescription(string value)
      {
         // Matches against Value, not Description, so "LogAndReply" finds a row but "Log and
         // Reply" returns an empty string.
         TextActionTypeLookup lookup = GetLookup(value);
         if (lookup != null) return lookup.Description;
         return String.Empty;
      }

      public static TextActionTypeLookup GetLookup(int id)
      {
         return TextActionTypes.FirstOrDefault(l => l.Id == id);
      }

      public static TextActionTypeLookup GetLookup(string value)
      {
         return TextActionTypes.FirstOrDefault(l => l.Value == value);
      }

      // Static readonly lookup instances
      public static readonly TextActionTypeLookup ReplyWithType = new TextActionTypeLookup { Id = ReplyWith, Value = "ReplyWith", Description = "Reply With", };
      public static readonly TextActionTypeLookup CustomCodeType = new TextActionTypeLookup { Id = CustomCode, Value = "CustomCode", Description = "Custom Code", };
      public static readonly TextActionTypeLookup LogResultType = new TextActionTypeLookup { Id = LogResult, Value = "LogResult", Description = "Log Result", };
      public static readonly TextActionTypeLookup SendMessageType = new TextActionTypeLookup { Id = SendMessage, Value = "SendMessage", Description = "Send Message", };
      public static readonly TextActionTypeLookup UnsubscribeType = new TextActionTypeLookup { Id = Unsubscribe, Value = "Unsubscribe", Description = "Unsubscribe", };
      /// <summary>
      /// The angle brackets appear only in the Description text; the Value used for lookup is
      /// "None".
      /// </summary>
      public static readonly TextActionTypeLookup NoneType = new TextActionTypeLookup { Id = None, Value = "None", Description = "<None>", };
      public static readonly TextActionTypeLookup LogAndReplyType = new TextActionTypeLookup { Id = LogAndReply, Value = "LogAndReply", Description = "Log and Reply", };
      public static readonly TextActionTypeLookup SendMessageAndReplyType = new TextActionTypeLookup { Id = SendMessageAndReply, Value = "SendMessageAndReply", Description = "Send Message and Reply", };
      /// <summary>
      /// TextActionTypes below follows id order, but the lookups compare Id and Value. Position in
      /// that array matters only if two rows ever share an id or Value.
      /// </summary>
      public static readonly TextActionTypeLookup SendMessageReplyAndLogType = new TextActionTypeLookup { Id = SendMessageReplyAndLog, Value = "SendMessageReplyAndLog", Description = "Send Message, Reply and Log", };
   
      // Readonly collection of all lookup instances
      public static readonly TextActionTypeLookup[] TextActionTypes = 
      {
         ReplyWithType, 
         CustomCodeType, 
         LogResultType, 
         SendMessageType, 
         UnsubscribeType, 
         NoneType, 
         LogAndReplyType, 
         SendMessageAndReplyType, 
         SendMessageReplyAndLogType, 
      };
      
   }
}
