/*
 * Checks a DHL shipment's chosen product and extra services against the availability that the
 * postal-code lookup reports. It throws UnavailablePostalCodeServiceException on the first
 * mismatch. The checks run in a fixed order, so only the first failing one is reported.
 */
using System;
using Shipping.Utilities.Resources.Exceptions;
using Shipping.Utilities.Exceptions;
using Shipping.Cl_DHLWebService;
using Shipping.Utilities.Resources.Courier.DHL;
using Type = Shipping.Utilities.Resources.Exceptions.Type;

namespace Shipping.API.Validation.DHL
{
    public class Cl_DHLServiceValidator
    {
        /// <summary>
        /// Product codes "09" and "12" are compared as strings against domesticExpress9 and
        /// domesticExpress12; any other product code skips both checks. The three optional services
        /// are checked only when the shipment requests them. Convert.ToBoolean turns a null value
        /// into false, so a missing availability value counts as unavailable.
        /// </summary>
        public void ValidatePostCodeServices(ServiceDefinition vrpShipmentServices, PostalCodeServicesResponse vrpPostalCodeServices)
        {
            if(vrpShipmentServices.product == "09" && Convert.ToBoolean(vrpPostalCodeServices.domesticExpress9)==false)
            {
                throw new UnavailablePostalCodeServiceException(String.Format(Message.PackageTypeUnavailableForCityPostcode,Type.DHL09));
            }

            if(vrpShipmentServices.product == "12" && Convert.ToBoolean(vrpPostalCodeServices.domesticExpress12)==false)
            {
                throw new UnavailablePostalCodeServiceException(String.Format(Message.PackageTypeUnavailableForCityPostcode, Type.DHL12));
            }

            if(Convert.ToBoolean(vrpShipmentServices.deliveryEvening) && Convert.ToBoolean(vrpPostalCodeServices.deliveryEvening)==false)
            {
                throw new UnavailablePostalCodeServiceException(String.Format(Message.ServiceUnavailableForCityPostcode, Type.DeliveryEvening));
            }

            if(Convert.ToBoolean(vrpShipmentServices.pickupOnSaturday)&&Convert.ToBoolean(vrpPostalCodeServices.pickupOnSaturday)==false)
            {
                throw new UnavailablePostalCodeServiceException(String.Format(Message.ServiceUnavailableForCityPostcode, Type.PickupOnSaturday));
            }

            // The shipment flag is deliveryOnSaturday while the response flag is deliverySaturday;
            // the two names differ but are paired for this check.
            if(Convert.ToBoolean(vrpShipmentServices.deliveryOnSaturday)&&Convert.ToBoolean(vrpPostalCodeServices.deliverySaturday)==false)
            {
                throw new UnavailablePostalCodeServiceException(String.Format(Message.ServiceUnavailableForCityPostcode, Type.DeliverySaturday));
            }
        }    
    }
}
