/*
 * Lookup entry type for billing history kinds, with no extra members.
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups {
    public class BillingHistoryTypeLookup: LookupValue
    {

    }
}
