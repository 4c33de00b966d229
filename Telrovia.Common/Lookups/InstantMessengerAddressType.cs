/*
 * Converts instant messenger address kinds between integer id, code string and display text using
 * a fixed four-entry table. Every getter resolves through a GetLookup overload and falls back to
 * an empty string or 0 when nothing matches.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Declares no members of its own; Id, Value and Description come from the base type.
    /// </summary>
    public class InstantMessengerAddressTypeLookup : LookupValue
    {
    }

    public static class InstantMessengerAddressType
    {
        /// <summary>
        /// Ids run from 1 to 4 and must match the Id literals in the entries below.
        /// </summary>
        public const int AOL = 1;
        public const int WindowsMessenger = 2;
        public const int ICQ = 3;
        public const int GoogleTalk = 4;

        public static readonly InstantMessengerAddressTypeLookup AOLType = new InstantMessengerAddressTypeLookup { Id = 1, Value = "AOL", Description = "AOL" };
        /// <summary>
        /// Value has no space but Description does, so GetDescription("WindowsMessenger") returns
        /// "Windows Messenger" while GetId("Windows Messenger") returns 0.
        /// </summary>
        public static readonly InstantMessengerAddressTypeLookup WindowsMessengerType = new InstantMessengerAddressTypeLookup { Id = 2, Value = "WindowsMessenger", Description = "Windows Messenger" };
        public static readonly InstantMessengerAddressTypeLookup ICQType = new InstantMessengerAddressTypeLookup { Id = 3, Value = "ICQ", Description = "ICQ" };
        public static readonly InstantMessengerAddressTypeLookup GoogleTalkType = new InstantMessengerAddressTypeLookup { Id = 4, Value = "GoogleTalk", Description = "Google Talk" };

        /// <summary>
        /// Declared after its entries because static initializers run in textual order; declared
        /// earlier, it would hold nulls.
        /// </summary>
        public static readonly InstantMessengerAddressTypeLookup[] InstantMessengerAddressTypes = new[] { AOLType, WindowsMessengerType, ICQType, GoogleTalkType };

        public static string GetValue(int id)
        {
            var ret = GetLookup(id);
            if (ret != null) return ret.Value;
            return string.Empty;
        }

        public static int GetId(string value)
        {
            var ret = GetLookup(value);
            if (ret != null) return ret.Id;
            return 0;
        }

        public static string GetDescription(int id)
        {
            var ret = GetLookup(id);
            if (ret != null) return ret.Description;
            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            var ret = GetLookup(value);
            if (ret != null) return ret.Description;
            return string.Empty;
        }

        /// <summary>
        /// Linear scan that returns the first entry with that id, or null; for example,
        /// GetLookup(5) is null.
        /// </summary>
        public static InstantMessengerAddressTypeLookup GetLookup(int id)
        {
            return InstantMessengerAddressTypes.FirstOrDefault(l => l.Id == id);
        }

        public static InstantMessengerAddressTypeLookup GetLookup(string value)
        {
            return InstantMessengerAddressTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
