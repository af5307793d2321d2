/*
 * Applies GLS rules on top of the base checks. Street keeps the base tests and tightens the length
 * limit, Company requires a company or a person's name, and House always passes.
 */
using Shipping.API.Validation.Address.Base;
using Shipping.Context;
using Shipping.API.Validation.Address.DTO;
using Shipping.Properties;

namespace Shipping.API.Validation.Address.Couriers
{
    using Resources = Shipping.Properties.Resources;
    public class GLSAddressValidator : BaseShipmentAddressValidator
    {
        private tb_cur_ShipmentGLS _shipment; 

        public GLSAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _shipment = shipment as tb_cur_ShipmentGLS;
        }

        public override ValidateResult Street
        {
            get
            {
                // A base error for an empty street or one over 60 characters is returned as it is,
                // so the Length read below only runs on a non-empty street.
                var baseStreetValidation = base.Street;
                if (baseStreetValidation.IsError)
                    return baseStreetValidation;

                // Narrows the limit to 50. For example, 55 characters passes the base check but
                // fails here, while 65 already fails in the base with the same message text.
                if(_shipment.sh_rec_street.Length>50)
                    baseStreetValidation = new ValidateResult
                    {
                        IsError = true,
                        Message = "Zbyt długa nazwa ulicy"
                    };
                return baseStreetValidation;
                
            }
        }

        public override ValidateResult Company
        {
            get
            {
                // Passes when any of company, first name or last name is non-empty.
                if(string.IsNullOrEmpty(_shipment.sh_rec_company) && string.IsNullOrEmpty(_shipment.sh_rec_firstname) && string.IsNullOrEmpty(_shipment.sh_rec_lastname))
                    return new ValidateResult
                    {
                        IsError = true,
                        Message = Resources.NoCompanyNameAndPersonName
                    };

                return new ValidateResult
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }

        public override ValidateResult House
        {
            get
            {
                return new ValidateResult
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }
    }
}
