/*
 * Validates InPost shipment addresses. City, Street and PostCode are mandatory only when a helper
 * classifies the shipment's sh_par_type as a courier type; for other types these three always
 * pass. Each of the three reads the base result, keeps only its IsError flag and rebuilds the
 * message from the resource the base uses. Company, Name and LastName add recipient-name rules in
 * which a company name exempts the person fields.
 */
using Shipping.API.Validation.Address.Base;
using Shipping.API.Validation.Address.DTO;
using Shipping.Context;
using Shipping.Properties;
using Shipping.Utilities.InPost;

namespace Shipping.API.Validation.Address.Couriers
{
    using Resources = Shipping.Properties.Resources;
    public class InPostAddressValidator : BaseShipmentAddressValidator
    {
        /// <summary>
        /// Decides from sh_par_type whether address fields are required; it is created once in the
        /// constructor and reused by the three address checks.
        /// </summary>
        private Cl_InPostCourierTypeHelper _courierTypeHelper;
        private tb_cur_ShipmentInPost _shipment;


        public InPostAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _courierTypeHelper = new Cl_InPostCourierTypeHelper();
            _shipment = shipment as tb_cur_ShipmentInPost;
        }

        public override ValidateResult City
        {
            get
            {
                var cityResult = base.City;
                // Both conditions must hold, so an empty city on a type the helper rejects passes.
                // sh_par_type is read through .Value, so it must have a value whenever this
                // property is read.
                bool isError = _courierTypeHelper.CheckIfInPostCourier(_shipment.sh_par_type.Value)
                    && cityResult.IsError == true;
                return new ValidateResult
                {
                    IsError = isError,
                    Message = isError ? Resources.cnsErrorCity : string.Empty
                };
            }
        }

        public override ValidateResult Street
        {
            get
            {
                var streetResult = base.Street;
                // Only the flag is carried over, so a base failure for a street over 60 characters
                // is also reported with cnsErrorStreet.
                bool isError = _courierTypeHelper.CheckIfInPostCourier(_shipment.sh_par_type.Value)
                    && streetResult.IsError == true;
                return new ValidateResult
                {
                    IsError = isError,
                    Message = isError ? Resources.cnsErrorStreet : string.Empty
                };
            }
        }

        public override ValidateResult PostCode
        {
            get
            {
                var postCodeResult = base.PostCode;
                // Same gating as City: an empty post code fails only for types the helper accepts.
                bool isError = _courierTypeHelper.CheckIfInPostCourier(_shipment.sh_par_type.Value)
                    && postCodeResult.IsError == true;
                return new ValidateResult
                {
                    IsError = isError,
                    Message = isError ? Resources.cnsErrorPostCode : string.Empty
                };
            }
        }

        public override ValidateResult Company
        {
            get
            {
                // Uses sh_rec_name together with last name and company, and passes when any of
                // them is filled.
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

        public override ValidateResult Name
        {
            get
            {
                // A company name exempts the first name; otherwise sh_rec_firstname must be
                // filled. For example, a person with only a last name fails here but passes
                // LastName.
                if(string.IsNullOrEmpty(_shipment.sh_rec_company) && string.IsNullOrEmpty(_shipment.sh_rec_firstname))
                    return new ValidateResult
                    {
                        IsError = true,
                        Message = Resources.NoFirstName
                    };

                return new ValidateResult
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }

        public override ValidateResult LastName
        {
            get
            {
                // Mirrors Name for the last name. With no company and no names, Company, Name and
                // LastName all fail together.
                if (string.IsNullOrEmpty(_shipment.sh_rec_company) && string.IsNullOrEmpty(_shipment.sh_rec_lastname))
                    return new ValidateResult
                    {
                        IsError = true,
                        Message = Resources.NoLastName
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
