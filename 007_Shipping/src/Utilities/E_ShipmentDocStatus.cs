namespace Shipping.Utilities
{
    /// <summary>
    /// Statuses of a shipment linked to a document, as ClM_Documents compares them with sh_status:
    /// each one is the E_ShipmentStatus value of that stage.
    /// </summary>
    public enum E_ShipmentDocStatus
    {
        New = E_ShipmentStatus.InPreparation,
        Exported = E_ShipmentStatus.Notification,
        Confirmed = E_ShipmentStatus.Accepted,
        InRealization = E_ShipmentStatus.CourierOrdered,
        Realized = E_ShipmentStatus.Sent,
        Printed = E_ShipmentStatus.Delivered
    }
}
