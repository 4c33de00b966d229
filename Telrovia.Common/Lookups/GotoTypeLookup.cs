/*
 * Declares an empty LookupValue subtype with only a parameterless constructor.
 */
namespace Telrovia.Common.Lookups
{
    public class GotoTypeLookup : LookupValue
    {
        public GotoTypeLookup()
        {
        }
    }
}
