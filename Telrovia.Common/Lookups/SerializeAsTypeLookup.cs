/*
 * Declares SerializeAsTypeLookup as a LookupValue subtype that adds no members of its own.
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class SerializeAsTypeLookup : LookupValue
    {
    }
}
