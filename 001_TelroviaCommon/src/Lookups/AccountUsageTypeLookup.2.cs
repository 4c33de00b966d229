using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups {
    /// <summary>
    /// Adds nothing to LookupValue; it exists so usage entries have their own type.
    /// </summary>
    public class AccountUsageTypeLookup: LookupValue
    {

    }
}
