/*
 * Tightens two base checks for DHL shipments: the house number becomes mandatory, and the
 * recipient must have a company name or at least a first or last name. The remaining checks come
 * from the base.
 */
using Shipping.API.Validation.Address.Base;
using Shipping.API.Validation.Address.DTO;
using Shipping.Context;
using Shipping.Properties;

namespace Shipping.API.Validation.Address.Couriers
{
    using Resources = Shipping.Properties.Resources;
    public class DHLAddressValidator : BaseShipmentAddressValidator
    {
        private tb_cur_ShipmentDHL _shipment;

        public DHLAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _shipment = shipment as tb_cur_ShipmentDHL;
        }

        /// <summary>
        /// Unlike the base House, which always passes, a null or empty house number fails here.
        /// </summary>
        public override ValidateResult House
        {
            get
            {
                bool isError = string.IsNullOrEmpty(_shipment.sh_rec_house);
                return new ValidateResult()
                {
                    IsError = isError,
                    Message = isError ? Resources.NoHouserNr : string.Empty
                };
            }
        }

        public override ValidateResult Company
        {
            get
            {
                // Any one of the three fields being non-empty is enough, so a shipment with only a
                // last name passes. The rule sits on Company, and Name keeps the base pass.
                if (string.IsNullOrEmpty(_shipment.sh_rec_company) && string.IsNullOrEmpty(_shipment.sh_rec_firstname) && string.IsNullOrEmpty(_shipment.sh_rec_lastname))
                    return new ValidateResult
                    {
                        IsError = true,
                        Message = $"Należy podać nazwę firmy lub osobę do której chcesz nadać paczkę."
                    };

                return new ValidateResult
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }
    }
}
