/*
 * Lists the account referral types as integer constants plus lookup objects that pair each id with
 * a value key, a description, a commission type id and five percentage figures. The lookups sit in
 * one array that the static helpers search through GetLookup, by id or by value key. A failed
 * match gives null, an empty string or 0. The percentages are stored as whole numbers such as 10
 * or 50, not as fractions.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Adds commission figures to the base lookup fields; all setters are internal to this
    /// assembly.
    /// </summary>
    public class AccountReferralTypeLookup : LookupValue
    {
        /// <summary>
        /// Set to 1 for None and Default, and to 2 for the other four types below.
        /// </summary>
        public int CommissionTypeId { get; internal set; }
        /// <summary>
        /// Whole-number percentage, e.g. 20 for PlatinumPartner and 50 for InternalSales.
        /// </summary>
        public decimal FirstPurchasePercent { get; internal set; }
        public decimal NextYearsPercent { get; internal set; }
        public decimal Year1Percent { get; internal set; }
        public decimal Year2Percent { get; internal set; }
        public decimal Year3Percent { get; internal set; }
    }

    public static class AccountReferralType
    {
        public const int None = 1;
        public const int Default = 2;
        public const int InternalSales = 3;
        public const int InternalNonSales = 4;
        public const int SilverPartner = 5;
        public const int PlatinumPartner = 6;

        /// <summary>
        /// None has every percentage at 0; Default below has 10 in all five fields.
        /// </summary>
        public static readonly AccountReferralTypeLookup NoneType = new AccountReferralTypeLookup { Id = 1, Value = "None", Description = "None", CommissionTypeId = 1, FirstPurchasePercent = 0, NextYearsPercent = 0, Year1Percent = 0, Year2Percent = 0, Year3Percent = 0};
        public static readonly AccountReferralTypeLookup DefaultType = new AccountReferralTypeLookup { Id = 2, Value = "Default", Description = "Standard User", CommissionTypeId = 1, FirstPurchasePercent = 10, NextYearsPercent = 10, Year1Percent = 10, Year2Percent = 10, Year3Percent = 10};
        /// <summary>
        /// Here FirstPurchasePercent differs from Year1Percent: 50 against 10.
        /// </summary>
        public static readonly AccountReferralTypeLookup InternalSalesType = new AccountReferralTypeLookup { Id = 3, Value = "InternalSales", Description = "Internal Sales", CommissionTypeId = 2, FirstPurchasePercent = 50, NextYearsPercent = 0, Year1Percent = 10, Year2Percent = 5, Year3Percent = 0};
        public static readonly AccountReferralTypeLookup InternalNonSalesType = new AccountReferralTypeLookup { Id = 4, Value = "InternalNonSales", Description = "Internal Non-Sales", CommissionTypeId = 2, FirstPurchasePercent = 5, NextYearsPercent = 0, Year1Percent = 5, Year2Percent = 0, Year3Percent = 0};
        public static readonly AccountReferralTypeLookup SilverPartnerType = new AccountReferralTypeLookup { Id = 5, Value = "SilverPartner", Description = "Silver Partner", CommissionTypeId = 2, FirstPurchasePercent = 10, NextYearsPercent = 5, Year1Percent = 10, Year2Percent = 5, Year3Percent = 5};
        public static readonly AccountReferralTypeLookup PlatinumPartnerType = new AccountReferralTypeLookup { Id = 6, Value = "PlatinumPartner", Description = "Platinum Partner", CommissionTypeId = 2, FirstPurchasePercent = 20, NextYearsPercent = 10, Year1Percent = 20, Year2Percent = 10, Year3Percent = 10};

        /// <summary>
        /// Must stay after the instances it lists, because static initializers run in textual
        /// order; the helpers below search only this array.
        /// </summary>
        public static readonly AccountReferralTypeLookup[] AccountReferralTypes = new[]
                                            {
                                                NoneType,
                                                DefaultType,
                                                InternalSalesType,
                                                InternalNonSalesType,
                                                SilverPartnerType,
                                                PlatinumPartnerType,
                                            };

        public static string GetValue(int id)
        {
            var result = GetLookup(id);
            if (result != null)
                return result.Value;
            return string.Empty;
        }

        /// <summary>
        /// Returns 0 for an unknown value key; 0 is not the Id of any type here, while None is 1.
        /// </summary>
        public static int GetId(string value)
        {
            var result = GetLookup(value);
            if (result != null)
                return result.Id;
            return 0;
        }

        /// <summary>
        /// The description can differ from the value key: GetDescription(2) gives "Standard User",
        /// not "Default".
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

        public static AccountReferralTypeLookup GetLookup(int id)
        {
            return AccountReferralTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Exact, case-sensitive match on Value; null or unknown keys return null.
        /// </summary>
        public static AccountReferralTypeLookup GetLookup(string value)
        {
            return AccountReferralTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
