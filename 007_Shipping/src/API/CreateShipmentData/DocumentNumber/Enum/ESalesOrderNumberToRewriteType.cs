namespace Shipping.API.CreateShipmentData.DocumentNumber.Enum
{
    /// <summary>
    /// Values of the pa_InsertZKNumberToDocNumber*Type parameters (radio group in the administration).
    /// </summary>
    public enum ESalesOrderNumberToRewriteType
    {
        /// <summary>Nie dopisuj numerów powiązanego ZK</summary>
        None = 0,
        /// <summary>Dopisz numer powiązanego ZK</summary>
        FullZKNumber = 1,
        /// <summary>Dopisz numer oryginalny powiązanego ZK</summary>
        OriginalZKNumber = 2
    }
}
