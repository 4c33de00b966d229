/*
 * Defines a fixed table of credit price tiers and static helpers that find a tier by numeric Id or
 * by Value string. Each tier is a CreditPriceTypeLookup held in its own static readonly field. All
 * of them are gathered in CreditPriceTypes, which both GetLookup overloads scan, and the other
 * helpers call GetLookup and turn a miss into string.Empty or 0. The int constants repeat the Ids
 * so callers can compare against a tier without loading it. Each tier belongs to a
 * PaymentPlanTypeId and spans a credit range from CreditMin to CreditMax.
 */
using System;
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Extends LookupValue, whose Id, Value and Description the lookup methods read, with a price
    /// figure and a credit range; internal set means only code in this assembly can assign these
    /// properties.
    /// </summary>
    public class CreditPriceTypeLookup : LookupValue
    {
		/// <summary>
		/// Decimal figure kept to four places in the data, such as 0.0890m; the m suffix stores it
		/// as an exact decimal rather than a binary float.
		/// </summary>
		public Decimal Amount { get; internal set; }
		/// <summary>
		/// Top of the credit range; open-ended tiers use int.MaxValue here instead of a separate
		/// flag.
		/// </summary>
		public int CreditMax { get; internal set; }
		public int CreditMin { get; internal set; }
		/// <summary>
		/// Groups tiers into sets, and several tiers share one id; the table uses plan ids 1, 2, 3,
		/// 5, 6, 7, 8, 9, 10 and 11.
		/// </summary>
		public int PaymentPlanTypeId { get; internal set; }
    }

    public static class CreditPriceType
    {
		/// <summary>
		/// Each constant must equal the Id of the matching ...Type field below; changing one
		/// without the other makes GetLookup(constant) return another tier or null.
		/// </summary>
		public const int _250_999 = 1;
		public const int _999_9999 = 2;
		/// <summary>
		/// Ids 3 to 5 are not assigned, so GetLookup(4) returns null and GetValue(4) returns an
		/// empty string.
		/// </summary>
		public const int _10000_ = 6;
		public const int Int_1209_150_999 = 7;
		public const int Int_1209_1000_4999 = 8;
		public const int Int_1209_5000_19999 = 9;
		public const int Int_1209_20000_74999 = 10;
		public const int Int_1209_75000_ = 11;
		public const int Part_1209_5000_19999 = 12;
		public const int Part_1209_20000_74999 = 13;
		public const int Part_1209_75000_ = 14;
		public const int Int_1311_1000_9999 = 15;
		public const int Int_1311_10000_ = 16;
		public const int Part_1311_10000_ = 17;
		public const int IntNew_1602_1000_ = 18;
		public const int IntLeg_1602_1000_9999 = 19;
		public const int IntLeg_1602_10000_ = 20;
		public const int PPlat_1602_10000_ = 21;
		public const int PGold_1602_10000_ = 22;
		public const int PSilver_1602_10000_ = 23;

		public static string GetValue(int id)
		{
			CreditPriceTypeLookup lookup = GetLookup(id);
			return lookup != null ? lookup.Value : string.Empty;
		}

		/// <summary>
		/// Returns 0 when nothing matches, and no tier uses 0 as its Id, so 0 can be read as not
		/// found.
		/// </summary>
		public static int GetId(string value)
		{
			CreditPriceTypeLookup lookup = GetLookup(value);
			return lookup != null ? lookup.Id : 0;
		}

		/// <summary>
		/// Falls back to string.Empty; "10,000+ credits" is the Description of six tiers, so a
		/// Description cannot be mapped back to one tier.
		/// </summary>
		public static string GetDescription(int id)
		{
			CreditPriceTypeLookup lookup = GetLookup(id);
			return lookup != null ? lookup.Description : string.Empty;
		}

		public static string GetDescription(string value)
		{
			CreditPriceTypeLookup lookup = GetLookup(value);
			return lookup != null ? lookup.Description : string.Empty;
		}

		/// <summary>
		/// Linear scan of CreditPriceTypes returning the first tier with this Id, or null.
		/// </summary>
		public static CreditPriceTypeLookup GetLookup(int id)
		{
			return CreditPriceTypes.FirstOrDefault(l => l.Id == id);
		}

		/// <summary>
		/// Matches Value with string ==, which is ordinal and case-sensitive, so "int_1209_75000-"
		/// finds nothing; a null argument returns null because every tier has a non-null Value.
		/// </summary>
		public static CreditPriceTypeLookup GetLookup(string value)
		{
			return CreditPriceTypes.FirstOrDefault(l => l.Value == value);
		}

		/// <summary>
		/// Plan 1 tiers run 250–999, 1000–9999 and 10000 upward, so adjacent ranges meet without
		/// gap or overlap when both bounds count as inside.
		/// </summary>
		public static readonly CreditPriceTypeLookup _250_999Type = new CreditPriceTypeLookup() {
			Id=1,
			Value=@"_250-999",
			Description=@"250 to 999 credits",
			Amount = 0.1200m,
			CreditMax = 999,
			CreditMin = 250,
			PaymentPlanTypeId = 1 };
		public static readonly CreditPriceTypeLookup _999_9999Type = new CreditPriceTypeLookup() {
			Id=2,
			Value=@"_999-9999",
			Description=@"1,000 to 9,999 credits",
			Amount = 0.1000m,
			CreditMax = 9999,
			CreditMin = 1000,
			PaymentPlanTypeId = 1 };
		public static readonly CreditPriceTypeLookup _10000_Type = new CreditPriceTypeLookup() {
			Id=6,
			Value=@"_10000-",
			Description=@"10000+ credits",
			Amount = 0.0800m,
			CreditMax = int.MaxValue,
			CreditMin = 10000,
			PaymentPlanTypeId = 1 };
		/// <summary>
		/// Plan 2 has five tiers: 150–999, 1000–4999, 5000–19999, 20000–74999 and 75000 upward. A
		/// count of 5000 fits Id 9, since 5000 equals its CreditMin and exceeds Id 8's CreditMax of
		/// 4999.
		/// </summary>
		public static readonly CreditPriceTypeLookup Int_1209_150_999Type = new CreditPriceTypeLookup() {
			Id=7,
			Value=@"Int_1209_150-999",
			Description=@"150 to 999 credits",
			Amount = 0.1600m,
			CreditMax = 999,
			CreditMin = 150,
			PaymentPlanTypeId = 2 };
		public static readonly CreditPriceTypeLookup Int_1209_1000_4999Type = new CreditPriceTypeLookup() {
			Id=8,
			Value=@"Int_1209_1000-4999",
			Description=@"1,000 to 4,999 credits",
			Amount = 0.1400m,
			CreditMax = 4999,
			CreditMin = 1000,
			PaymentPlanTypeId = 2 };
		public static readonly CreditPriceTypeLookup Int_1209_5000_19999Type = new CreditPriceTypeLookup() {
			Id=9,
			Value=@"Int_1209_5000-19999",
			Description=@"5,000 to 19,999 credits",
			Amount = 0.1200m,
			CreditMax = 19999,
			CreditMin = 5000,
			PaymentPlanTypeId = 2 };
		public static readonly CreditPriceTypeLookup Int_1209_20000_74999Type = new CreditPriceTypeLookup() {
			Id=10,
			Value=@"Int_1209_20000-74999",
			Description=@"20,000 to 74,999 credits",
			Amount = 0.1000m,
			CreditMax = 74999,
			CreditMin = 20000,
			PaymentPlanTypeId = 2 };
		public static readonly CreditPriceTypeLookup Int_1209_75000_Type = new CreditPriceTypeLookup() {
			Id=11,
			Value=@"Int_1209_75000-",
			Description=@"75,000+ credits",
			Amount = 0.0800m,
			CreditMax = int.MaxValue,
			CreditMin = 75000,
			PaymentPlanTypeId = 2 };
		/// <summary>
		/// Plan 3 has no tier below 5000, so a count of 1000 matches no plan 3 range.
		/// </summary>
		public static readonly CreditPriceTypeLookup Part_1209_5000_19999Type = new CreditPriceTypeLookup() {
			Id=12,
			Value=@"Part_1209_5000-19999",
			Description=@"5,000 to 19,999 credits",
			Amount = 0.1100m,
			CreditMax = 19999,
			CreditMin = 5000,
			PaymentPlanTypeId = 3 };
		public static readonly CreditPriceTypeLookup Part_1209_20000_74999Type = new CreditPriceTypeLookup() {
			Id=13,
			Value=@"Part_1209_20000-74999",
			Description=@"20,000 to 74,999 credits",
			Amount = 0.0900m,
			CreditMax = 74999,
			CreditMin = 20000,
			PaymentPlanTypeId = 3 };
		public static readonly CreditPriceTypeLookup Part_1209_75000_Type = new CreditPriceTypeLookup() {
			Id=14,
			Value=@"Part_1209_75000-",
			Description=@"75,000+ credits",
			Amount = 0.0700m,
			CreditMax = int.MaxValue,
			CreditMin = 75000,
			PaymentPlanTypeId = 3 };
		public static readonly CreditPriceTypeLookup Int_1311_1000_9999Type = new CreditPriceTypeLookup() {
			Id=15,
			Value=@"Int_1311_1000-9999",
			Description=@"1,000 to 9,999 credits",
			Amount = 0.0890m,
			CreditMax = 9999,
			CreditMin = 1000,
			PaymentPlanTypeId = 5 };
		public static readonly CreditPriceTypeLookup Int_1311_10000_Type = new CreditPriceTypeLookup() {
			Id=16,
			Value=@"Int_1311_10000-",
			Description=@"10,000+ credits",
			Amount = 0.0790m,
			CreditMax = int.MaxValue,
			CreditMin = 10000,
			PaymentPlanTypeId = 5 };
		public static readonly CreditPriceTypeLookup Part_1311_10000_Type = new CreditPriceTypeLookup() {
			Id=17,
			Value=@"Part_1311_10000-",
			Description=@"10,000+ credits",
			Amount = 0.0650m,
			CreditMax = int.MaxValue,
			CreditMin = 10000,
			PaymentPlanTypeId = 6 };
		public static readonly CreditPriceTypeLookup IntNew_1602_1000_Type = new CreditPriceTypeLookup() {
			Id=18,
			Value=@"IntNew_1602_1000-",
			Description=@"1,000+ credits",
			Amount = 0.1200m,
			CreditMax = int.MaxValue,
			CreditMin = 1000,
			PaymentPlanTypeId = 7 };
		public static readonly CreditPriceTypeLookup IntLeg_1602_1000_9999Type = new CreditPriceTypeLookup() {
			Id=19,
			Value=@"IntLeg_1602_1000-9999",
			Description=@"1,000 - 9,999 credits",
			Amount = 0.0990m,
			CreditMax = 9999,
			CreditMin = 1000,
			PaymentPlanTypeId = 8 };
		public static readonly CreditPriceTypeLookup IntLeg_1602_10000_Type = new CreditPriceTypeLookup() {
			Id=20,
			Value=@"IntLeg_1602_10000-",
			Description=@"10,000+ credits",
			Amount = 0.0890m,
			CreditMax = int.MaxValue,
			CreditMin = 10000,
			PaymentPlanTypeId = 8 };
		/// <summary>
		/// Ids 21, 22 and 23 each have their own plan (9, 10 and 11) with the same 10000-upward
		/// range and a different Amount.
		/// </summary>
		public static readonly CreditPriceTypeLookup PPlat_1602_10000_Type = new CreditPriceTypeLookup() {
			Id=21,
			Value=@"PPlat_1602_10000-",
			Description=@"10,000+ credits",
			Amount = 0.0750m,
			CreditMax = int.MaxValue,
			CreditMin = 10000,
			PaymentPlanTypeId = 9 };
		public static readonly CreditPriceTypeLookup PGold_1602_10000_Type = new CreditPriceTypeLookup() {
			Id=22,
			Value=@"PGold_1602_10000-",
			Description=@"10,000+ credits",
			Amount = 0.0800m,
			CreditMax = int.MaxValue,
			CreditMin = 10000,
			PaymentPlanTypeId = 10 };
		public static readonly CreditPriceTypeLookup PSilver_1602_10000_Type = new CreditPriceTypeLookup() {
			Id=23,
			Value=@"PSilver_1602_10000-",
			Description=@"10,000+ credits",
			Amount = 0.0850m,
			CreditMax = int.MaxValue,
			CreditMin = 10000,
			PaymentPlanTypeId = 11 };		

		/// <summary>
		/// Static field initializers run in textual order, so this array must stay below the fields
		/// it lists; placed above them, it would hold nulls, and l.Id in the lookups would throw
		/// NullReferenceException.
		/// </summary>
		public static readonly CreditPriceTypeLookup[] CreditPriceTypes = { _250_999Type,_999_9999Type,_10000_Type,Int_1209_150_999Type,Int_1209_1000_4999Type,Int_1209_5000_19999Type,Int_1209_20000_74999Type,Int_1209_75000_Type,Part_1209_5000_19999Type,Part_1209_20000_74999Type,Part_1209_75000_Type,Int_1311_1000_9999Type,Int_1311_10000_Type,Part_1311_10000_Type,IntNew_1602_1000_Type,IntLeg_1602_1000_9999Type,IntLeg_1602_10000_Type,PPlat_1602_10000_Type,PGold_1602_10000_Type,PSilver_1602_10000_Type };

    }

}
