/*
 * Subclasses LookupValue without adding members, inheriting only its base fields.
 */
namespace Telrovia.Common.Lookups
{
    public class BreakLengthTypeLookup : LookupValue
    {

    }
}
