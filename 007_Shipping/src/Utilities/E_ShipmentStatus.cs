/*
 * Lists shipment statuses with explicit values from 0 to 9, so the numbers stay the same if
 * members are reordered.
 */
namespace Shipping.Utilities
{
    /// <summary>
    /// statusy przesyłki
    /// </summary>
    public enum E_ShipmentStatus
    {
        NoStatus = 0,
        InPreparation = 1,
        Notification = 2,
        Accepted = 3,
        CourierOrdered = 4,
        Sent = 5,
        NotificationError = 6,
        Delivered = 7,
        Error = 8,
        Deleted = 9
    }
}
