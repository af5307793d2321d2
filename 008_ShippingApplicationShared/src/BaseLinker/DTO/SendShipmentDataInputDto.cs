namespace Shipping.Application.Shared.BaseLinker.DTO
{
    /// <summary>
    /// Input for IBaseLinkerManager.SendShipmentData; only the shipment id is passed.
    /// </summary>
    public class SendShipmentDataInputDto
    {
        #region Properties

        /// <summary>
        /// Numer przesyłki w systemie vrp
        /// </summary>
        public int ShipmentId { get; set; }

        #endregion Properties
    }
}
