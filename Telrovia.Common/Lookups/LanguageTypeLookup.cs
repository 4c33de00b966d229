/*
 * Lookup entry adding GenderTypeId, PollyDefault and RecognizerCode, settable only inside this
 * assembly.
 */
namespace Telrovia.Common.Lookups
{
    public class LanguageTypeLookup : LookupValue
    {
        public int GenderTypeId { get; internal set; }

        public string PollyDefault { get; internal set; }

        public string RecognizerCode { get; internal set; }
    }
}
