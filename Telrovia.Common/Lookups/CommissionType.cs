using System;
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Lookup for possible commission types.
    /// </summary>
    public class CommissionTypeLookup : LookupValue
    {
    }

    /// <summary>
    /// Defines the public static members that represent all of the different types of commission types.
    /// </summary>
    public static class CommissionType
    {
        /// <summary>
        /// Id for the credits type.
        /// </summary>
        public const Int32 Credits = 1;
        /// <summary>
        /// Id for the money type.
        /// </summary>
        public const Int32 Money = 2;

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="id">The Id of the commission type to lookup.</param>
        /// <returns></returns>
        public static string GetValue(int id)
        {
            // The id must be 1 (Credits) or 2 (Money). Any other id returns an empty string.
            CommissionTypeLookup l = GetLookup(id);

            // A null from GetLookup means the id is neither commission type.
            if (l != null)
                return l.Value;
            // Empty string is the "not found" result. Both real entries have non-empty values.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="value">The commission type to get the Id of.</param>
        /// <returns></returns>
        public static int GetId(string value)
        {
            // Matching is on Value. GetId("Money") returns 2, while GetId("Money Referral")
            // returns 0 because that text is the Description.
            CommissionTypeLookup l = GetLookup(value);

            // The two Values are distinct, so the returned id is unambiguous.
            if (l != null)
                return l.Id;
            // Zero means "not found". Neither commission id is 0.
            return 0;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="id">The Id of the commission type to lookup.</param>
        /// <returns></returns>
        public static string GetDescription(int id)
        {
            // Only ids 1 and 2 have entries, so any other id gives an empty description.
            CommissionTypeLookup l = GetLookup(id);

            // The description is the display text, for example "Credit Referral" for id 1.
            if (l != null)
                return l.Description;
            // An unknown id gives an empty string, never null.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="value">The commission type to get the description for.</param>
        /// <returns></returns>
        public static string GetDescription(string value)
        {
            // The input is compared with Value, so "Credits" works but "Credit Referral" does not.
            CommissionTypeLookup l = GetLookup(value);
            // A null or mis-cased value also ends here as a miss.
            if (l != null)
                return l.Description;
            // A miss gives an empty string, the same as the id overload.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding commission type object with the specified id.
        /// </summary>
        /// <param name="id">The Id of the commission type to lookup.</param>
        /// <returns></returns>
        public static CommissionTypeLookup GetLookup(int id)
        {
            // This is a linear scan over two entries. CommissionTypes is declared after both
            // lookup fields so that textual static initialization fills it first. Placed earlier,
            // it would hold nulls, and this lambda would throw.
            return CommissionTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding commission type object with the specified value.
        /// </summary>
        /// <param name="value">The commission type to get the info object for.</param>
        /// <returns></returns>
        public static CommissionTypeLookup GetLookup(string value)
        {
            // The == comparison is ordinal and case-sensitive, so "money" does not match "Money".
            return CommissionTypes.FirstOrDefault(l => l.Value == value);
        }

        /// <summary>
        /// Credits commission type.
        /// </summary>
        public static readonly CommissionTypeLookup CreditsType = new CommissionTypeLookup { Id = Credits, Value = "Credits", Description = "Credit Referral" };
        /// <summary>
        /// Money commission type.
        /// </summary>
        public static readonly CommissionTypeLookup MoneyType = new CommissionTypeLookup { Id = Money, Value = "Money", Description = "Money Referral" };

        /// <summary>
        /// The full list of commission type lookup objects
        /// </summary>
        public static readonly CommissionTypeLookup[] CommissionTypes = new[]
                        { CreditsType, MoneyType };
    }
}
