/*
 * Extends LookupValue with aliases, a priority and a system-result flag, which code outside this
 * assembly can read but not set.
 */
namespace Telrovia.Common.Lookups
{
    public class NotifyResultTypeLookup : LookupValue
    {
        public string Aliases { get; internal set; }

        public int Priority { get; internal set; }

        public bool SystemResult { get; internal set; }
    }
}
