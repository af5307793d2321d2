/*
 * Base for courier-specific shipment correctors. CorrectShipment runs the phone-number hook and
 * then the company-name hook, and both hooks are empty here.
 */
using Shipping.API.Correction.DTO;
using Shipping.API.Correction.Interface;

namespace Shipping.API.Correction.Base
{
    public abstract class BaseShipmentCorrector : IShipmentCorrector
    {
        public void CorrectShipment()
        {
            CorrectPhoneNumber();
            CorrectCompanyName();
        }

        protected virtual void CorrectPhoneNumber()
        {

        }

        protected virtual void CorrectCompanyName()
        {

        }

        /// <summary>
        /// A subclass overrides a hook together with its result property; the defaults report no
        /// correction and an empty message.
        /// </summary>
        public virtual CorrectionResult PhoneNumber 
        {
            get { return new CorrectionResult { IsCorrected = false, Message = string.Empty }; }
        }

        public virtual CorrectionResult CompanyName
        {
            get { return new CorrectionResult { IsCorrected = false, Message = string.Empty }; }
        }
    }
}
