/*
 * Maps three billing history kinds to ids 1 to 3 and lookup objects in one array; all queries go
 * through the GetLookup overloads, which return the first match or null, and the wrappers turn
 * null into an empty string or 0.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public static class BillingHistoryType
    {
        public const int CreditCard = 1;
        public static readonly BillingHistoryTypeLookup CreditCardType = new BillingHistoryTypeLookup() { Id = CreditCard, Value = nameof(CreditCard), Description = "Credit Card" };
        public const int PartnerTransfer = 2;
        public static readonly BillingHistoryTypeLookup PartnerTransferType = new BillingHistoryTypeLookup() { Id = PartnerTransfer, Value = nameof(PartnerTransfer), Description = "Partner Transfer" };
        public const int ReferralCredit = 3;
        public static readonly BillingHistoryTypeLookup ReferralCreditType = new BillingHistoryTypeLookup() { Id = ReferralCredit, Value = nameof(ReferralCredit), Description = "Referral Credit" };
        /// <summary>
        /// Declared after its three entries so they are built before this initializer reads them.
        /// </summary>
        public static readonly BillingHistoryTypeLookup[] BillingHistoryTypes = { CreditCardType,PartnerTransferType,ReferralCreditType };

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
        /// E.g. GetId("ReferralCredit") returns 3; an unknown or null name returns 0.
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

        /// <summary>
        /// E.g. GetDescription(2) returns "Partner Transfer"; ids outside 1 to 3 return an empty
        /// string.
        /// </summary>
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
        /// Linear scan; FirstOrDefault yields null for a miss.
        /// </summary>
        public static BillingHistoryTypeLookup GetLookup(int id)
        {
            return BillingHistoryTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// A null value matches no entry, since each Value comes from nameof and is non-null.
        /// </summary>
        public static BillingHistoryTypeLookup GetLookup(string value)
        {
            return BillingHistoryTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
