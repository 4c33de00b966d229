/*
 * Lookup entry adding an Active flag and a decimal CreditCost.
 */
namespace Telrovia.Common.Lookups
{
    public class AccountUsageTypeLookup : LookupValue
    {
        public bool Active { get; internal set; }

        public decimal CreditCost { get; internal set; }
    }
}
