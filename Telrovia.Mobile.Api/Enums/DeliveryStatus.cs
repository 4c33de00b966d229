namespace Telrovia.Mobile.Api.Enums
{
    /// <summary>
    /// A queue item's DeliveryStatusId, with the ids of Lookups.AppointmentDeliveryStateType.
    /// </summary>
    public enum DeliveryStatus
    {
        Waiting = 1,
        Completed = 3
    }
}
