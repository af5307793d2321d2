namespace Shipping.API.ShipmentLog.ApiWriter.Enum
{
    /// <summary>
    /// miejsce zapisu logu wywołań API kuriera
    /// </summary>
    public enum E_ApiLogWriteType
    {
        Database,
        EventLog
    }
}
