/*
 * Adds FedEx rules on top of the base checks: a mandatory house number, a recipient given by
 * company or name under both Company and Name, and an e-mail required only when e-mail alerts are
 * on. Email reads a global parameter as well as the shipment, so the same shipment can pass or
 * fail depending on configuration. City, PostCode, Street and the rest come from the base.
 */
using Shipping.API.Validation.Address.Base;
using Shipping.API.Validation.Address.DTO;
using Shipping.Context;
using ShippingCommon;

namespace Shipping.API.Validation.Address.Couriers
{
    public class FedExAddressValidator : BaseShipmentAddressValidator
    {
        private tb_cur_ShipmentFedEx _shipment;

        public FedExAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _shipment = shipment as tb_cur_ShipmentFedEx;
        }

        public override ValidateResult House
        {
            get
            {
                // Unlike the base House, which always passes, a null or empty house number fails.
                bool isError = string.IsNullOrEmpty(_shipment.sh_rec_house);
                return new ValidateResult()
                {
                    IsError = isError,
                    Message = isError ? Shipping.Properties.Resources.NoHouserNr : string.Empty
                };
            }
        }

        public override ValidateResult Company
        {
            get
            {
                // Uses sh_rec_name where Name below uses sh_rec_firstname. With company and last
                // name empty, each of the two checks passes only if its own field is filled.
                if (string.IsNullOrEmpty(_shipment.sh_rec_company) && string.IsNullOrEmpty(_shipment.sh_rec_name) && string.IsNullOrEmpty(_shipment.sh_rec_lastname))
                    return new ValidateResult
                    {
                        IsError = true,
                        Message = Shipping.Properties.Resources.NoCompanyNameAndPersonName
                    };

                return new ValidateResult
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }

        public override ValidateResult Email
        {
            get
            {
                // All three conditions must hold: the FedExEmailSendConfirmation parameter, the
                // shipment's fex_RecipientEmailAlert flag and an empty sh_rec_mail. With either
                // flag off, an empty address passes. This override also drops the base
                // 50-character limit, so a long address passes here.
                if (Cl_Common.ShippingParameters.FedExEmailSendConfirmation && _shipment.fex_RecipientEmailAlert && string.IsNullOrEmpty(_shipment.sh_rec_mail))
                    return new ValidateResult
                    {
                        IsError = true,
                        Message = Shipping.Resources.Errors.ErrorMessageResources.NoReceiverEmail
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
