/*
 * Holds flags marking a custom filter type as appointment or contact related, and where it is
 * shown.
 */
namespace Telrovia.Common.Lookups
{
    public class CustomFilterTypeLookup : LookupValue
    {
		public bool IsAppointmentFilter { get; internal set; }
		public bool IsContactFilter { get; internal set; }
		public bool VisibileOnOutboundRules { get; internal set; }
		public bool VisibleOnPermissionsFilter { get; internal set; }
		public bool VisibleOnReportsFilter { get; internal set; }
    }
}
