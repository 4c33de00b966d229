/*
 * Lookup entry type for delivery states, adding nothing to LookupValue.
 */
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups {
    public class AppointmentDeliveryStateTypeLookup: LookupValue
    {

    }
}
