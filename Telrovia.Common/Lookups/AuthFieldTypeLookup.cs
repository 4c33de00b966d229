/*
 * Lookup entry type for these field kinds, with no extra members.
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups {
    public class AuthFieldTypeLookup: LookupValue
    {

    }
}
