/*
 * Adds one UPS rule to the base checks, requiring a company, first name or last name under
 * Company, and makes House always pass. Street, City, PostCode and Email keep the base rules.
 */
using Shipping.API.Validation.Address.Base;
using Shipping.Context;

namespace Shipping.API.Validation.Address.Couriers
{
    public class UPSAddressValidator : BaseShipmentAddressValidator
    {
        private tb_cur_ShipmentUPS _shipment;

        public UPSAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _shipment = shipment as tb_cur_ShipmentUPS;
        }

        /// <summary>
        /// Evaluated on each read; any one non-empty field of the three is enough to pass.
        /// </summary>
        public override DTO.ValidateResult Company =>
            (string.IsNullOrEmpty(_shipment.sh_rec_firstname) && string.IsNullOrEmpty(_shipment.sh_rec_lastname) && string.IsNullOrEmpty(_shipment.sh_rec_company))
                ? new DTO.ValidateResult
                {
                    IsError = true,
                    Message = $"Należy podać nazwę adresata (Firma lub Imie/nazwisko)."
                }
                : new DTO.ValidateResult
                {
                    IsError = false,
                    Message = string.Empty
                };

        public override DTO.ValidateResult House =>
            new DTO.ValidateResult
            {
                IsError = false,
                Message = string.Empty
            };
    }
}
