/*
 * Declares a lookup entry type that adds nothing to LookupValue.
 */
namespace Telrovia.Common.Lookups
{
    public class MessageQueueTypeLookup : LookupValue
    {
    }
}
