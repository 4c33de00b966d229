/*
 * Lookup entry with a day offset that only this assembly can set.
 */
namespace Telrovia.Common.Lookups
{
    public class AddDaysTypeLookup : LookupValue
    {
        public int AddDaysValue { get; internal set; }

    }
}
