namespace Shipping.Application.Shared.BaseLinker.DTO
{
    /// <summary>
    /// IsError with ErrorMessage reports failure; PackageNumber is the package number on success.
    /// </summary>
    public class SendShipmentDataOutputDto
    {
        #region Properties

        /// <summary>
        /// Informacja czy wystąpił błąd przy wysyłaniu danych
        /// </summary>
        public bool IsError { get; set; }

        /// <summary>
        /// Opis błędu
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Package number of the sent shipment.
        /// </summary>
        public string PackageNumber { get; set; }

        #endregion Properties
    }
}
