/*
 * Catalogues the eleven payment plan kinds and converts between their integer id, their Value code
 * and their Description label. The ids run from 1 to 11 without gaps, and the array lists the
 * entries in that order. Lookups do not depend on that order, because GetLookup scans with
 * FirstOrDefault and matches on Id or Value. Unknown input yields null from GetLookup, an empty
 * string from the text getters and 0 from GetId.
 */
using System;
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class PaymentPlanTypeLookup : LookupValue
    {
    }

    public static class PaymentPlanType
    {
        /// <summary>
        /// A new plan needs three things: a constant here, a matching instance below and an entry
        /// in PaymentPlanTypes. If the array entry is left out, GetLookup and every getter built on
        /// it return their not-found results for that plan.
        /// </summary>
        public const int LegacyCreditPricing = 1;
        public const int CreditPricing_201209 = 2;
        public const int PartnerPricing_201209 = 3;
        /// <summary>
        /// None is a real plan with id 4, separate from the 0 that GetId returns for an unknown
        /// name. For example, GetId("None") gives 4 and GetId("Nothing") gives 0.
        /// </summary>
        public const int None = 4;
        public const int CustPricing_2013 = 5;
        public const int PartnerPricing_2013 = 6;
        public const int NewCust_2016 = 7;
        /// <summary>
        /// Value strings are compared exactly, so callers must pass "LegacyCuse_2016" character for
        /// character to get id 8.
        /// </summary>
        public const int LegacyCuse_2016 = 8;
        public const int PartnerPlat_2016 = 9;
        public const int PartnerGold_2016 = 10;
        public const int PartnerSilver_2016 = 11;
 
        public static readonly PaymentPlanTypeLookup LegacyCreditPricingType = new PaymentPlanTypeLookup { Id = 1, Value = "LegacyCreditPricing", Description="Loyal Customer Pricing" };
        public static readonly PaymentPlanTypeLookup CreditPricing_201209Type = new PaymentPlanTypeLookup { Id = 2, Value = "CreditPricing_201209", Description="Credit Pricing Nov 2012" };
        public static readonly PaymentPlanTypeLookup PartnerPricing_201209Type = new PaymentPlanTypeLookup { Id = 3, Value = "PartnerPricing_201209", Description="Partner Pricing Nov 2012" };
        public static readonly PaymentPlanTypeLookup NoneType = new PaymentPlanTypeLookup { Id = 4, Value = "None", Description="No Pricing" };
        public static readonly PaymentPlanTypeLookup CustPricing_2013Type = new PaymentPlanTypeLookup { Id = 5, Value = "CustPricing_2013", Description="Customer Pricing Nov 2013" };
        public static readonly PaymentPlanTypeLookup PartnerPricing_2013Type = new PaymentPlanTypeLookup { Id = 6, Value = "PartnerPricing_2013", Description="Partner Pricing Nov 2013" };
        public static readonly PaymentPlanTypeLookup NewCust_2016Type = new PaymentPlanTypeLookup { Id = 7, Value = "NewCust_2016", Description="New Customer Feb 2016" };
        public static readonly PaymentPlanTypeLookup LegacyCuse_2016Type = new PaymentPlanTypeLookup { Id = 8, Value = "LegacyCuse_2016", Description="Legacy Customer Feb 2016" };
        public static readonly PaymentPlanTypeLookup PartnerPlat_2016Type = new PaymentPlanTypeLookup { Id = 9, Value = "PartnerPlat_2016", Description="Platinum Partner Feb 2016" };
        public static readonly PaymentPlanTypeLookup PartnerGold_2016Type = new PaymentPlanTypeLookup { Id = 10, Value = "PartnerGold_2016", Description="Gold Partner Feb 2016" };
        public static readonly PaymentPlanTypeLookup PartnerSilver_2016Type = new PaymentPlanTypeLookup { Id = 11, Value = "PartnerSilver_2016", Description="Silver Partner Feb 2016" };
 
        /// <summary>
        /// This array is listed after the eleven instances because static initializers run top to
        /// bottom; moved above them, it would contain nulls.
        /// </summary>
        public static readonly PaymentPlanTypeLookup[] PaymentPlanTypes = new PaymentPlanTypeLookup[]
            {
                LegacyCreditPricingType,CreditPricing_201209Type,PartnerPricing_201209Type,NoneType,CustPricing_2013Type,PartnerPricing_2013Type,NewCust_2016Type,LegacyCuse_2016Type,PartnerPlat_2016Type,PartnerGold_2016Type,PartnerSilver_2016Type
            };
 
        public static string GetValue(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Value;
            }
            return String.Empty;
        }

        /// <summary>
        /// Resolves the name through GetLookup(string) and returns its Id. For example,
        /// "PartnerGold_2016" matches the tenth entry and gives 10.
        /// </summary>
        public static int GetId(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Id;
            }
            return 0;
        }

        /// <summary>
        /// The int overload returns the label for a stored plan id. For example,
        /// GetDescription(PaymentPlanType.NoneType.Id) gives "No Pricing", and an id of 12 gives an
        /// empty string.
        /// </summary>
        public static string GetDescription(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        public static string GetDescription(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        /// <summary>
        /// Scans at most eleven entries and returns the shared instance itself, so every caller
        /// asking for the same id gets the same object.
        /// </summary>
        public static PaymentPlanTypeLookup GetLookup(int id)
        {
            return PaymentPlanTypes.FirstOrDefault(l => l.Id == id);
        }

        public static PaymentPlanTypeLookup GetLookup(string value)
        {
            return PaymentPlanTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
