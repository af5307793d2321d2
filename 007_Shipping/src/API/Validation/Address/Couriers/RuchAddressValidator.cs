/*
 * Validates Ruch shipments mostly by recipient identity. City, PostCode and Street always pass,
 * which switches off the base address checks, while Company and Name check the recipient's name
 * fields. House and the other properties stay with the base, where they also pass, and Email keeps
 * the base 50-character limit.
 */
using Shipping.API.Validation.Address.Base;
using Shipping.API.Validation.Address.DTO;
using Shipping.Context;
using Shipping.Properties;
using System;
using System.Linq;

namespace Shipping.API.Validation.Address.Couriers
{
    using Resources = Shipping.Properties.Resources;
    public class RuchAddressValidator : BaseShipmentAddressValidator
    {
        private tb_cur_ShipmentRuch _shipment;

        public RuchAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _shipment = shipment as tb_cur_ShipmentRuch;
        }

        public override ValidateResult City
        {
            get
            {
                return new ValidateResult()
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }

        public override ValidateResult PostCode
        {
            get
            {
                return new ValidateResult()
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }

        public override ValidateResult Street
        {
            get
            {
                return new ValidateResult()
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }

        public override ValidateResult Company
        {
            get
            {
                // The nested tests amount to one condition: company empty, sh_rec_name empty or
                // containing "(Brak)", and last name empty. For example, sh_rec_name "(Brak)" with
                // no company or last name fails, while a last name alone passes.
                if (string.IsNullOrEmpty(_shipment.sh_rec_company))
                {
                    // String.Contains compares ordinally and is case-sensitive, so only that exact
                    // marker text makes a present name count as missing.
                    if (string.IsNullOrEmpty(_shipment.sh_rec_name) || _shipment.sh_rec_name.Contains("(Brak)"))
                    {
                        if (string.IsNullOrEmpty(_shipment.sh_rec_lastname))
                            return new ValidateResult
                            {
                                IsError = true,
                                Message = Resources.NoCompanyNameAndPersonName
                            };
                    }
                }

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
                // Stricter than Company: without a company, both first and last name are needed. A
                // last name alone passes Company but fails here.
                if ((string.IsNullOrEmpty(_shipment.sh_rec_firstname) || string.IsNullOrEmpty(_shipment.sh_rec_lastname)) && string.IsNullOrEmpty(_shipment.sh_rec_company))
                    return new ValidateResult
                    {
                        IsError = true,
                        Message = $"Należy podać nazwę adresata (Firma lub Imie i Nazwisko)."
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
