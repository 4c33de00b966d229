/*
 * Lookup entry type for caller identifier kinds, adding no members.
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups {
    public class AvailableCallerIdentifierTypeLookup: LookupValue
    {

    }
}
