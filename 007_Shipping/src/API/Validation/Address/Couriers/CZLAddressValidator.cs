/*
 * Limits a shipment's destination to seven countries and replaces the base street rule with a
 * house-number requirement, reading fields of the CZL-typed shipment. City, PostCode and the
 * remaining checks come from the base unchanged.
 */
using System.Linq;
using Shipping.API.Validation.Address.Base;
using Shipping.Context;
using Shipping.API.Validation.Address.DTO;
using Shipping.Properties;
using Shipping.Utilities;

namespace Shipping.API.Validation.Address.Couriers
{
    public class CZLAddressValidator : BaseShipmentAddressValidator
    {
        private tb_cur_ShipmentCZL _shipment;

        public CZLAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _shipment = shipment as tb_cur_ShipmentCZL;
        }

        public override ValidateResult Country
        {
            get
            {
                // A missing sh_rec_country fails at once. Otherwise CountryIsoCode must equal the
                // ToString of one of E_Country CZ, SK, RO, SI, HR, HU or LT, compared as exact
                // strings, so for example "PL" fails.
                var isError = !_shipment.sh_rec_country.HasValue || (_shipment.CountryIsoCode != E_Country.CZ.ToString()
                    && _shipment.CountryIsoCode != E_Country.SK.ToString() && _shipment.CountryIsoCode != E_Country.RO.ToString()
                     && _shipment.CountryIsoCode != E_Country.SI.ToString() && _shipment.CountryIsoCode != E_Country.HR.ToString()
                      && _shipment.CountryIsoCode != E_Country.HU.ToString() && _shipment.CountryIsoCode != E_Country.LT.ToString());

                return new ValidateResult()
                {
                    IsError = isError,
                    Message = isError ? "Ten przewoźnik nie obsługuje wybranego kraju dostawy." : string.Empty
                };
            }
        }

      

        /// <summary>
        /// Replaces the base rule rather than extending it: the empty-street test and the
        /// 60-character limit are not applied here, so only the house-number rule below decides.
        /// </summary>
        public override ValidateResult Street
        {
            get
            {
                // A house number is demanded only when the street has no digit, the house field is
                // empty and sh_par_type is 1. For example "Main 5" passes with no house number. A
                // null street is treated as empty.
                if (!(_shipment.sh_rec_street ?? string.Empty).Any(w => char.IsDigit(w))
                    && string.IsNullOrEmpty(_shipment.sh_rec_house) && _shipment.sh_par_type == 1)
                    return new ValidateResult()
                    {
                        IsError = true,
                        Message = "Należy podać numer domu."
                    };
                return new ValidateResult()
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }
    }
}
