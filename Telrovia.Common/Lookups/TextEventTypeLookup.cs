/*
 * Declares the text event types: one entry, MsgReceived with id 1 and description Message
 * Received, held in the TextEventTypes array. The helpers find an entry by id or exact Value with
 * FirstOrDefault and fall back to string.Empty or 0 when nothing matches.
 */
namespace Telrovia.Common.Lookups
{
    using System.Linq;

    /// <summary>
    /// TextEventTypeLookups are same as LookupValue
    /// </summary>
    public class TextEventTypeLookup : LookupValue
    {
    }

    public static class TextEventType
    {
        public const int MsgReceived = 1;

        #region Lookups

        public static string GetValue(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Value;
            return string.Empty;
        }

        /// <summary>
        /// GetId("MsgReceived") is 1; any other string, including the same word in a different
        /// case, gives 0.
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

        public static TextEventTypeLookup GetLookup(int id)
        {
            return TextEventTypes.FirstOrDefault(l => l.Id == id);
        }

        public static TextEventTypeLookup GetLookup(string value)
        {
            return TextEventTypes.FirstOrDefault(l => l.Value == value);
        }


        public static readonly TextEventTypeLookup MsgReceivedType = new TextEventTypeLookup
        {
            Id = 1,
            Value = "MsgReceived",
            Description = "Message Received"
        };

        /// <summary>
        /// Declared after MsgReceivedType so the static initializer sees a built entry rather than
        /// null.
        /// </summary>
        public static readonly TextEventTypeLookup[] TextEventTypes = new[] { MsgReceivedType };

        #endregion
    }
}
