/*
 * Maps notification plan codes to lookup records and converts between them. Each record holds a
 * string key, a display description and a delivery type id. Every accessor goes through one of the
 * two GetLookup overloads, which scan the NotifyPlanTypes array in order. The helpers then turn a
 * miss into an empty string or 0. The array and the per-plan fields are static readonly and are
 * filled once by the type's static initializers, which run in textual order.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public static class NotifyPlanType
    {
        public const int PrimaryNumberVoice = 1;
        public const int SecondaryNumberVoice = 2;
        public const int MobileNumberVoice = 3;
        public const int Email = 6;
        public const int PrimaryNumberText = 7;
        public const int SecondaryNumberText = 8;
        public const int MobileNumberText = 9;
        public const int Twitter = 10;
        public const int TelroviaSecure = 11;
        public const int PostcardAddress = 12;
        public const int PrimaryNumberTextCard = 13;
        public const int SecondaryNumberTextCard = 14;
        public const int MobileNumberTextCard = 15;

        /// <summary>
        /// Returns the string key for a plan id, so 6 gives "Email". An id that no plan uses, such
        /// as 4 or 5, gives an empty string.
        /// </summary>
        public static string GetValue(int id)
        {
            var plan = GetLookup(id);
            return plan != null ? plan.Value : string.Empty;
        }

        /// <summary>
        /// Reverse of GetValue. The match is exact and case-sensitive, so "email" yields 0, and 0
        /// works as a miss marker because no plan has that id.
        /// </summary>
        public static int GetId(string value)
        {
            var plan = GetLookup(value);
            return plan != null ? plan.Id : 0;
        }
        public static string GetDescription(int id)
        {
            var plan = GetLookup(id);
            return plan != null ? plan.Description : string.Empty;
        }

        public static string GetDescription(string value)
        {
            var plan = GetLookup(value);
            return plan != null ? plan.Description : string.Empty;
        }

        /// <summary>
        /// Scans the 13 entries in order and returns null when nothing matches. If two entries ever
        /// shared an id, the earlier one in the array would win.
        /// </summary>
        public static NotifyPlanTypeLookup GetLookup(int id)
        {
            return NotifyPlanTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Compares with string ==, which is an ordinal, case-sensitive test. A null argument
        /// matches nothing, because every entry has a non-null Value, so the result is null.
        /// </summary>
        public static NotifyPlanTypeLookup GetLookup(string value)
        {
            return NotifyPlanTypes.FirstOrDefault(l => l.Value == value);
        }

        /// <summary>
        /// NotifyDeliveryTypeId groups plans by channel: the three voice plans share 1, the text
        /// plans share 3 and the TextCard plans share 8.
        /// </summary>
        public static readonly NotifyPlanTypeLookup PrimaryNumberVoiceType = new NotifyPlanTypeLookup() {Id = PrimaryNumberVoice, Value = "PrimaryNumberVoice", Description = "Primary Phone Number (Voice)", NotifyDeliveryTypeId = 1};
        public static readonly NotifyPlanTypeLookup SecondaryNumberVoiceType = new NotifyPlanTypeLookup() {Id = SecondaryNumberVoice, Value = "SecondaryNumberVoice", Description = "Secondary Phone Number (Voice)", NotifyDeliveryTypeId = 1};
        public static readonly NotifyPlanTypeLookup MobileNumberVoiceType = new NotifyPlanTypeLookup() {Id = MobileNumberVoice, Value = "MobileNumberVoice", Description = "Mobile Phone Number (Voice)", NotifyDeliveryTypeId = 1};
        public static readonly NotifyPlanTypeLookup EmailType = new NotifyPlanTypeLookup() {Id = Email, Value = "Email", Description = "Email (Email)", NotifyDeliveryTypeId = 2};
        public static readonly NotifyPlanTypeLookup PrimaryNumberTextType = new NotifyPlanTypeLookup() {Id = PrimaryNumberText, Value = "PrimaryNumberText", Description = "Primary Phone Number (Text)", NotifyDeliveryTypeId = 3};
        public static readonly NotifyPlanTypeLookup SecondaryNumberTextType = new NotifyPlanTypeLookup() {Id = SecondaryNumberText, Value = "SecondaryNumberText", Description = "Secondary Phone Number (Text)", NotifyDeliveryTypeId = 3};
        public static readonly NotifyPlanTypeLookup MobileNumberTextType = new NotifyPlanTypeLookup() {Id = MobileNumberText, Value = "MobileNumberText", Description = "Mobile Number (Text)", NotifyDeliveryTypeId = 3};
        public static readonly NotifyPlanTypeLookup TwitterType = new NotifyPlanTypeLookup() {Id = Twitter, Value = "Twitter", Description = "Twitter Account (Twitter)", NotifyDeliveryTypeId = 5};
        public static readonly NotifyPlanTypeLookup TelroviaSecureType = new NotifyPlanTypeLookup() {Id = TelroviaSecure, Value = "TelroviaSecure", Description = "TelroviaSecure", NotifyDeliveryTypeId = 6};
        /// <summary>
        /// This shares delivery type 6 with TelroviaSecure, so grouping by NotifyDeliveryTypeId puts
        /// postcards and the secure channel together.
        /// </summary>
        public static readonly NotifyPlanTypeLookup PostcardAddressType = new NotifyPlanTypeLookup() {Id = PostcardAddress, Value = "PostcardAddress", Description = "Postcard (Address)", NotifyDeliveryTypeId = 6};
        public static readonly NotifyPlanTypeLookup PrimaryNumberTextCardType = new NotifyPlanTypeLookup() {Id = PrimaryNumberTextCard, Value = "PrimaryNumberTextCard", Description = "Primary Number (TextCard)", NotifyDeliveryTypeId = 8};
        public static readonly NotifyPlanTypeLookup SecondaryNumberTextCardType = new NotifyPlanTypeLookup() {Id = SecondaryNumberTextCard, Value = "SecondaryNumberTextCard", Description = "Secondary Number (TextCard)", NotifyDeliveryTypeId = 8};
        public static readonly NotifyPlanTypeLookup MobileNumberTextCardType = new NotifyPlanTypeLookup() {Id = MobileNumberTextCard, Value = "MobileNumberTextCard", Description = "Mobile Number (TextCard)", NotifyDeliveryTypeId = 8};

        /// <summary>
        /// Must stay below the fields it lists. Static field initializers run top to bottom, so
        /// moving this array above them would fill it with nulls, and every lookup would then throw
        /// when reading l.Id. The order here also decides which entry FirstOrDefault finds first.
        /// </summary>
        public static readonly NotifyPlanTypeLookup[] NotifyPlanTypes = new NotifyPlanTypeLookup[]
        {
            PrimaryNumberVoiceType, SecondaryNumberVoiceType, MobileNumberVoiceType, EmailType, PrimaryNumberTextType, SecondaryNumberTextType, MobileNumberTextType, TwitterType, TelroviaSecureType, PostcardAddressType, PrimaryNumberTextCardType, SecondaryNumberTextCardType, MobileNumberTextCardType
        };
    }
}
