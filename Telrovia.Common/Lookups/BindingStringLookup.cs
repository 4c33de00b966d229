/*
 * Lookup entry carrying a control name, settable only within this assembly.
 */
namespace Telrovia.Common.Lookups
{
    public class BindingStringLookup : LookupValue
    {
        public string ControlName { get; internal set; }

    }
}
