namespace Shipping.Utilities.EventViewer
{
    /// <summary>
    /// operacja wykonywana na przesyłce
    /// </summary>
    public enum E_ShipmentOperation
    {
        /// <summary>
        /// Starts at 1, so Notification is 6.
        /// </summary>
        Send = 1,
        Delete,
        OrderCourier,
        DownloadLabel,
        CheckStatus,
        Notification
    }
}
