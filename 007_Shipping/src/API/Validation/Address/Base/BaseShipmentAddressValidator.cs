/*
 * Supplies the default per-field checks of a shipment's recipient address, reading the shipment
 * passed to the constructor and answering each field with a new ValidateResult. City and PostCode
 * fail only when their field is null or empty. Street fails when empty or longer than 60
 * characters, and Email fails only when a present address exceeds 50 characters. House, Company,
 * Name, LastName, Mobile and Country always pass. Every property is virtual, so a courier-specific
 * subclass can replace or wrap single checks and inherit the rest. Results are recomputed on each
 * read, so they follow the shipment's current field values.
 */
using Shipping.API.Validation.Address.DTO;
using Shipping.API.Validation.Address.Interface;
using Shipping.Context;
using Shipping.Properties;

namespace Shipping.API.Validation.Address.Base
{
    using Resources = Shipping.Properties.Resources;
    public abstract class BaseShipmentAddressValidator : IShipmentAddressValidator
    {
        /// <summary>
        /// Private, so each subclass keeps its own typed reference to the same shipment to read the
        /// fields this base does not use.
        /// </summary>
        private tb_cur_Shipment _shipment;

        public BaseShipmentAddressValidator(tb_cur_Shipment shipment)
        {
            _shipment = shipment;
        }

        public virtual ValidateResult City
        {
            get
            {
                var isError = string.IsNullOrEmpty(_shipment.sh_rec_city); 
                return new ValidateResult()
                    {
                        IsError = isError,
                        Message = isError ? Resources.cnsErrorCity : string.Empty
                    };
            }
        }

        public virtual ValidateResult Street
        {
            get
            {
                // Emptiness is tested first, so the length test below never runs on a null street.
                if (string.IsNullOrEmpty(_shipment.sh_rec_street))
                    return new ValidateResult()
                    {
                        IsError = true,
                        Message = Resources.cnsErrorStreet
                    };

                // A street of 61 characters fails here, while exactly 60 passes.
                if (_shipment.sh_rec_street.Length > 60)
                    return new ValidateResult()
                    {
                        IsError = true,
                        Message = $"Zbyt długa nazwa ulicy"
                    };
                return new ValidateResult()
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }

        public virtual ValidateResult PostCode
        {
            get
            {
                var isError = string.IsNullOrEmpty(_shipment.sh_rec_postcode);
                return new ValidateResult()
                    {
                        IsError = isError,
                        Message = isError ? Resources.cnsErrorPostCode : string.Empty
                    };
            }
        }

        /// <summary>
        /// House and the properties below always pass; a courier that needs a real check overrides
        /// them.
        /// </summary>
        public virtual ValidateResult House => new ValidateResult()
            {
                IsError = false,
                Message = string.Empty
            };

        public virtual ValidateResult Email
        {
            get
            {
                // A null e-mail passes; only an address longer than 50 characters fails, for
                // example one of 51.
                if(_shipment.sh_rec_mail != null && _shipment.sh_rec_mail.Length > 50) 
                    return new ValidateResult()
                    {
                        IsError = true,
                        Message = Resources.EmailTooLong
                    };

                return new ValidateResult()
                {
                    IsError = false,
                    Message = string.Empty
                };
            }
        }

        public virtual ValidateResult Company => new ValidateResult
               {
                   IsError = false,
                   Message = string.Empty
               };

        public virtual ValidateResult Name => new ValidateResult
               {
                   IsError = false,
                   Message = string.Empty
               };

        public virtual ValidateResult LastName => new ValidateResult
               {
                   IsError = false,
                   Message = string.Empty
               };
        public virtual ValidateResult Mobile => new ValidateResult
               {
                   IsError = false,
                   Message = string.Empty
               };

        public virtual ValidateResult Country => new ValidateResult
               {
                   IsError = false,
                   Message = string.Empty
               };
    }
}
