/*
 * Shared lookup shape: numeric Id, string Value key, Description; internal setters.
 */
namespace Telrovia.Common.Lookups
{
    public class LookupValue
    {
        public int Id { get; internal set; }

        public string Value { get; internal set; }

        public string Description { get; internal set; }
    }
}
