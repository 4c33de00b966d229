/*
 * Defines a fixed catalogue of usage kinds, each an integer constant paired with a read-only
 * lookup object holding its name, display text, an Active flag and a decimal CreditCost. The
 * objects are gathered into one array, and every public query goes through the two GetLookup
 * overloads, which scan that array in order. The wrapper methods turn a miss into a neutral
 * result: an empty string for text, 0 for an id. No method in this class writes to the array or
 * its entries.
 */
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public static class AccountUsageType
    {
        /// <summary>
        /// Ids run 1 through 16 without gaps or repeats; a lookup by an id that appeared twice
        /// would return only the first array entry, so keep them unique.
        /// </summary>
        public const int VoiceOut = 1;
        /// <summary>
        /// Value comes from nameof, so it equals the constant's identifier, and renaming the
        /// constant changes the string that GetId and GetLookup(string) match against.
        /// </summary>
        public static readonly AccountUsageTypeLookup VoiceOutType = new AccountUsageTypeLookup() { Id = VoiceOut, Value = nameof(VoiceOut), Description = "Voice-Out", Active=true, CreditCost = 1.0000m };
        public const int TextOut = 2;
        public static readonly AccountUsageTypeLookup TextOutType = new AccountUsageTypeLookup() { Id = TextOut, Value = nameof(TextOut), Description = "Text-Out", Active = true, CreditCost = .2500m };
        public const int EmailOut = 3;
        public static readonly AccountUsageTypeLookup EmailOutType = new AccountUsageTypeLookup() { Id = EmailOut, Value = nameof(EmailOut), Description = "Email-Out", Active = true, CreditCost = .1000m };
        public const int TwitterOut = 4;
        public static readonly AccountUsageTypeLookup TwitterOutType = new AccountUsageTypeLookup() { Id = TwitterOut, Value = nameof(TwitterOut), Description = "Twitter-Out", Active = true, CreditCost = 0.0000m };
        public const int FaxOut = 5;
        /// <summary>
        /// Entries with Active set to false stay in the array and are still returned by the lookup
        /// methods; no method in this class reads the flag.
        /// </summary>
        public static readonly AccountUsageTypeLookup FaxOutType = new AccountUsageTypeLookup() { Id = FaxOut, Value = nameof(FaxOut), Description = "Fax-Out", Active = false, CreditCost = 5.0000m };
        public const int Postcard = 6;
        public static readonly AccountUsageTypeLookup PostcardType = new AccountUsageTypeLookup() { Id = Postcard, Value = nameof(Postcard), Description = "Postcard", Active = false, CreditCost = 12.5000m };
        public const int Letter = 7;
        public static readonly AccountUsageTypeLookup LetterType = new AccountUsageTypeLookup() { Id = Letter, Value = nameof(Letter), Description = "Letter", Active = false, CreditCost = 12.5000m };
        public const int VoiceIn = 8;
        public static readonly AccountUsageTypeLookup VoiceInType = new AccountUsageTypeLookup() { Id = VoiceIn, Value = nameof(VoiceIn), Description = "Voice-In", Active = false, CreditCost = 1.0000m };
        public const int TextIn = 9;
        public static readonly AccountUsageTypeLookup TextInType = new AccountUsageTypeLookup() { Id = TextIn, Value = nameof(TextIn), Description = "Text-In", Active = true, CreditCost = .2500m };
        public const int EmailIn = 10;
        public static readonly AccountUsageTypeLookup EmailInType = new AccountUsageTypeLookup() { Id = EmailIn, Value = nameof(EmailIn), Description = "Email-In", Active = false, CreditCost = .1000m };
        public const int FaxIn = 11;
        public static readonly AccountUsageTypeLookup FaxInType = new AccountUsageTypeLookup() { Id = FaxIn, Value = nameof(FaxIn), Description = "Fax-In", Active = false, CreditCost = 5.0000m };
        public const int NumberRent = 12;
        public static readonly AccountUsageTypeLookup NumberRentType = new AccountUsageTypeLookup() { Id = NumberRent, Value = nameof(NumberRent), Description = "Number Rent", Active = true, CreditCost = 2.0000m };
        public const int PremiumTextIn = 13;
        public static readonly AccountUsageTypeLookup PremiumTextInType = new AccountUsageTypeLookup() { Id = PremiumTextIn, Value = nameof(PremiumTextIn), Description = "PremiumText-In", Active = true, CreditCost = 0.0000m };
        public const int PremiumTextOut = 14;
        public static readonly AccountUsageTypeLookup PremiumTextOutType = new AccountUsageTypeLookup() { Id = PremiumTextOut, Value = nameof(PremiumTextOut), Description = "PremiumText-Out", Active = true, CreditCost = 1.0000m };
        public const int BundledEmailIn = 15;
        public static readonly AccountUsageTypeLookup BundledEmailInType = new AccountUsageTypeLookup() { Id = BundledEmailIn, Value = nameof(BundledEmailIn), Description = "Bundled Email-In", Active = true, CreditCost = 0.0000m };
        public const int BundledEmailOut = 16;
        public static readonly AccountUsageTypeLookup BundledEmailOutType = new AccountUsageTypeLookup() { Id = BundledEmailOut, Value = nameof(BundledEmailOut), Description = "Bundled Email-Out", Active = true, CreditCost = 1.0000m };
        /// <summary>
        /// Static initializers run in textual order, so this array must stay below the fields it
        /// lists; placed earlier, it would hold nulls and the lambdas in GetLookup would throw when
        /// reading l.Id. Array order equals id order, e.g. GetLookup(13) walks thirteen entries
        /// before finding PremiumTextInType.
        /// </summary>
        public static readonly AccountUsageTypeLookup[] AccountUsageTypes = { VoiceOutType, TextOutType, EmailOutType, TwitterOutType, FaxOutType, PostcardType, LetterType, VoiceInType, TextInType, EmailInType, FaxInType, NumberRentType,PremiumTextInType, PremiumTextOutType,BundledEmailInType,BundledEmailOutType };

        /// <summary>
        /// Returns the identifier-style name for an id, e.g. GetValue(2) gives "TextOut" and
        /// GetValue(99) gives an empty string rather than null.
        /// </summary>
        public static string GetValue(int id)
        {
            var lookup = GetLookup(id);
            if(lookup != null)
            {
                return lookup.Value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The match is ordinal and case-sensitive, so GetId("TextOut") returns 2 while
        /// GetId("textout") or null returns 0, an id no entry uses.
        /// </summary>
        public static int GetId(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Id;
            }
            else
            {
                return 0;
            }
        }

        public static string GetDescription(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Description;
            }
            else
            {
                return string.Empty;
            }
        }

        public static string GetDescription(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Description;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// FirstOrDefault returns null when no entry matches, which the wrappers above test before
        /// reading the result.
        /// </summary>
        public static AccountUsageTypeLookup GetLookup(int id)
        {
            return AccountUsageTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Compares with string ==, so a null argument matches no entry and yields null instead of
        /// throwing.
        /// </summary>
        public static AccountUsageTypeLookup GetLookup(string value)
        {
            return AccountUsageTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
