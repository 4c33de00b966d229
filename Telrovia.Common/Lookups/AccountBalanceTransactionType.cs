/*
 * Defines the fixed set of account balance transaction types twice over: integer constants for use
 * in code, and matching lookup objects that carry a value key, a display description and two
 * flags, IsDebit and IsMoney. Every lookup object is collected into one array. The static helpers
 * all scan that array through GetLookup to translate between id, value key and description. A
 * failed match gives null, an empty string or 0 rather than throwing. Adding a type means adding a
 * constant, an instance and an array entry, since nothing ties the three together.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Lookup entry extended with the two classification flags; the setters are internal, so only
    /// this assembly can change them after construction.
    /// </summary>
    public class AccountBalanceTransactionTypeLookup : LookupValue
    {
        /// <summary>
        /// True for NormalUsage, SubscriptionUsage, TransferOut and StandardDebit, and false for
        /// every other type listed below.
        /// </summary>
        public bool IsDebit { get; internal set; }
        /// <summary>
        /// True only for ReferralMoney among the types listed below.
        /// </summary>
        public bool IsMoney { get; internal set; }
    }

    public static class AccountBalanceTransactionType
    {
        /// <summary>
        /// Ids run 1 to 8 and then 10 to 13; no type uses 9, so GetLookup(9) returns null.
        /// </summary>
        public const int ReferralCredit = 1;
        public const int ReferralMoney = 2;
        public const int CreditCardPurchase = 3;
        public const int CouponCodeUsed = 4;
        public const int NormalUsage = 5;
        public const int SubscriptionUsage = 6;
        public const int TransferIn = 7;
        public const int TransferOut = 8;
        public const int StandardCredit = 10;
        public const int StandardDebit = 11;
        public const int PromoCredit = 12;
        public const int SubscriptionCredit = 13;

        /// <summary>
        /// Each instance repeats its Id as a literal instead of reading the constant above, so
        /// changing a constant does not change the lookup it pairs with.
        /// </summary>
        public static readonly AccountBalanceTransactionTypeLookup ReferralCreditType = new AccountBalanceTransactionTypeLookup { Id = 1, Value = "ReferralCredit", Description = "Referral Credit", IsDebit = false, IsMoney = false};
        public static readonly AccountBalanceTransactionTypeLookup ReferralMoneyType = new AccountBalanceTransactionTypeLookup { Id = 2, Value = "ReferralMoney", Description = "Referral Money", IsDebit = false, IsMoney = true};
        public static readonly AccountBalanceTransactionTypeLookup CreditCardPurchaseType = new AccountBalanceTransactionTypeLookup { Id = 3, Value = "CreditCardPurchase", Description = "Credit Card Purchase", IsDebit = false, IsMoney = false};
        public static readonly AccountBalanceTransactionTypeLookup CouponCodeUsedType = new AccountBalanceTransactionTypeLookup { Id = 4, Value = "CouponCodeUsed", Description = "Coupon Code Used", IsDebit = false, IsMoney = false};
        public static readonly AccountBalanceTransactionTypeLookup NormalUsageType = new AccountBalanceTransactionTypeLookup { Id = 5, Value = "NormalUsage", Description = "Normal Usage", IsDebit = true, IsMoney = false};
        public static readonly AccountBalanceTransactionTypeLookup SubscriptionUsageType = new AccountBalanceTransactionTypeLookup { Id = 6, Value = "SubscriptionUsage", Description = "Subscription Usage", IsDebit = true, IsMoney = false};
        public static readonly AccountBalanceTransactionTypeLookup TransferInType = new AccountBalanceTransactionTypeLookup { Id = 7, Value = "TransferIn", Description = "Transfer In", IsDebit = false, IsMoney = false};
        public static readonly AccountBalanceTransactionTypeLookup TransferOutType = new AccountBalanceTransactionTypeLookup { Id = 8, Value = "TransferOut", Description = "Transfer Out", IsDebit = true, IsMoney = false };
        public static readonly AccountBalanceTransactionTypeLookup StandardCreditType = new AccountBalanceTransactionTypeLookup { Id = 10, Value = "StandardCredit", Description = "Standard Credit", IsDebit = false, IsMoney = false};
        public static readonly AccountBalanceTransactionTypeLookup StandardDebitType = new AccountBalanceTransactionTypeLookup { Id = 11, Value = "StandardDebit", Description = "Standard Debit", IsDebit = true, IsMoney = false};
        public static readonly AccountBalanceTransactionTypeLookup PromoCreditType = new AccountBalanceTransactionTypeLookup { Id = 12, Value = "PromoCredit", Description = "Free or Promo Credit", IsDebit = false, IsMoney = false};
        public static readonly AccountBalanceTransactionTypeLookup SubscriptionCreditType = new AccountBalanceTransactionTypeLookup { Id = 13, Value = "SubscriptionCredit", Description = "Subscription Credit", IsDebit = false, IsMoney = false };

        /// <summary>
        /// Static field initializers run in textual order, so this array must stay below the
        /// instances it lists; placed above them, it would hold nulls. Its order is declaration
        /// order, not sorted by Id.
        /// </summary>
        public static readonly AccountBalanceTransactionTypeLookup[] AccountBalanceTransactionTypes = new[]
                                            {
                                                ReferralCreditType, 
                                                ReferralMoneyType, 
                                                CreditCardPurchaseType, 
                                                CouponCodeUsedType, 
                                                NormalUsageType, 
                                                SubscriptionUsageType, 
                                                TransferInType, 
                                                TransferOutType, 
                                                StandardCreditType, 
                                                StandardDebitType, 
                                                PromoCreditType,
                                                SubscriptionCreditType,
                                            };

        /// <summary>
        /// Returns the value key for an id, e.g. GetValue(5) gives "NormalUsage"; an unknown id
        /// such as 9 gives an empty string.
        /// </summary>
        public static string GetValue(int id)
        {
            var result = GetLookup(id);
            if (result != null)
                return result.Value;
            return string.Empty;
        }

        /// <summary>
        /// Reverse of GetValue: GetId("TransferOut") gives 8. No type has Id 0, so 0 marks an
        /// unmatched or null value.
        /// </summary>
        public static int GetId(string value)
        {
            var result = GetLookup(value);
            if (result != null)
                return result.Id;
            return 0;
        }

        /// <summary>
        /// Display text by id, e.g. 12 gives "Free or Promo Credit"; unknown ids give an empty
        /// string.
        /// </summary>
        public static string GetDescription(int id)
        {
            var result = GetLookup(id);
            if (result != null)
                return result.Description;
            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            var result = GetLookup(value);
            if (result != null)
                return result.Description;
            return string.Empty;
        }

        /// <summary>
        /// Linear scan with FirstOrDefault; returns null when no entry has the id.
        /// </summary>
        public static AccountBalanceTransactionTypeLookup GetLookup(int id)
        {
            return AccountBalanceTransactionTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// String equality here is ordinal and case-sensitive, so "normalusage" does not match;
        /// null also matches nothing and returns null.
        /// </summary>
        public static AccountBalanceTransactionTypeLookup GetLookup(string value)
        {
            return AccountBalanceTransactionTypes.FirstOrDefault(l => l.Value == value);
        }

    }
}
