/*
 * Adds PPL rules to the base checks: a recipient given by company or name, reported under both
 * Company and Name, and a mobile number that must keep at least nine characters after trimming.
 * Street, House and the other checks come from the base.
 */
using Shipping.API.ContactData.Receiver;
using Shipping.API.Validation.Address.Base;
using Shipping.API.Validation.Address.DTO;
using Shipping.Context;
using Shipping.Properties;
using Shipping.Resources.Errors;

namespace Shipping.API.Validation.Address.Couriers
{
    using Resources = Shipping.Properties.Resources;
    public class PPLAddressValidator : BaseShipmentAddressValidator
    {
        private tb_cur_ShipmentPPL _shipment; 

        public PPLAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _shipment = shipment as tb_cur_ShipmentPPL;
        }

        public override ValidateResult Company
        {
            get
            {
                // Uses sh_rec_name rather than sh_rec_firstname, which Name below checks; passes
                // when any of its three fields is filled.
                if (string.IsNullOrEmpty(_shipment.sh_rec_company) && string.IsNullOrEmpty(_shipment.sh_rec_name) && string.IsNullOrEmpty(_shipment.sh_rec_lastname))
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

        public override ValidateResult Mobile 
        {
            get 
            {
                // A new trimmer is created on each read. The length of its output, not of the raw
                // input, decides the result.
                var trimmer = new Cl_PhoneTrimmer();
                var trimmedNumber = trimmer.TrimPhoneNumber(_shipment.sh_rec_mobile);

                // Nine is the minimum: a trimmed number of 8 characters fails and one of 9 passes.
                // Longer numbers are not limited here.
                if (trimmedNumber.Length < 9)
                    return new ValidateResult
                        {
                            IsError = true,
                            Message = ErrorMessageResources.InvalidReceiverMobilePhone
                        };

                return new ValidateResult
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }

        public override ValidateResult Name
        {
            get
            {
                // Fails only when first name, last name and company are all null or empty.
                if (string.IsNullOrEmpty(_shipment.sh_rec_firstname) && string.IsNullOrEmpty(_shipment.sh_rec_lastname) && string.IsNullOrEmpty(_shipment.sh_rec_company))
                    return new ValidateResult
                    {
                        IsError = true,
                        Message = $"Należy podać nazwę adresata (Firma lub Imie/nazwisko)."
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
