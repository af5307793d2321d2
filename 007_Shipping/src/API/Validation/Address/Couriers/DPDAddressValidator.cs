/*
 * Relaxes the base rules for DPD shipments and adds a recipient-name requirement. House and Street
 * always pass, which drops the base empty-street and 60-character checks, while Name demands a
 * company, a first name or a last name.
 */
using Shipping.API.Validation.Address.Base;
using Shipping.API.Validation.Address.Interface;
using Shipping.Context;
using Shipping.Properties;

namespace Shipping.API.Validation.Address.Couriers
{
    public class DPDAddressValidator : BaseShipmentAddressValidator
    {
        private tb_cur_ShipmentDPD _shipment;

        public DPDAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _shipment = shipment as tb_cur_ShipmentDPD;
        }

        public override DTO.ValidateResult House =>
            new DTO.ValidateResult
            {
                IsError = false,
                Message = string.Empty
            };

        /// <summary>
        /// Replaces the base check entirely, so even an empty or very long street passes for this
        /// courier.
        /// </summary>
        public override DTO.ValidateResult Street =>
            new DTO.ValidateResult
            {
                IsError = false,
                Message = string.Empty
            };

        public override DTO.ValidateResult Name
        {
            get
            {
                // Fails only when all three fields are null or empty; a company with no person's
                // name passes. The rule is reported under Name, and Company keeps the base pass.
                if (string.IsNullOrEmpty(_shipment.sh_rec_firstname) && string.IsNullOrEmpty(_shipment.sh_rec_lastname) && string.IsNullOrEmpty(_shipment.sh_rec_company))
                    return new DTO.ValidateResult
                    {
                        IsError = true,
                        Message = "Należy podać nazwę adresata (Firma lub Imie/nazwisko)."
                    };
                return new DTO.ValidateResult
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }
    }
}
