/*
 * Answers three questions before a shipment goes to BaseLinker: has it reached the required
 * status, do its stored data hold an order identifier and waybill number, and was it already sent.
 * Each check reads through the supplied context and changes nothing.
 */
using ShippingCommon;
using Shipping.API.BaseLinker.Validation.Interface;
using System;
using System.Linq;
using Shipping.Utilities.Result.Entity;
using Shipping.Context;

namespace Shipping.API.BaseLinker.Validation {
    class ShipmentValidator : IShipmentValidator {
        public bool CheckIfShipmentHasProperStatus(Cl_MyContext vrpContext, int vrpShipmentId) {
            ClE__ShipmentBasicData lvrShipment = vrpContext.ShipmentBasicDataGet(vrpShipmentId).FirstOrDefault();
            // For InPost with automatic courier ordering switched on, the shipment must reach
            // CourierOrdered; every other case needs Notification. An unknown shipment id gives
            // null, and the lifted >= comparison on null returns false.
            if(lvrShipment?.CourierType == (int)Application.Shared.Courier.Enumeration.ECourierType.InPost && Convert.ToBoolean(Cl_Common.ShippingParameters[Cl_Common.ShippingParameters.GetAutoParametersName(Application.Shared.Courier.Enumeration.ECourierType.InPost, ShippingCommon.Utilities.E_AutomaticOperation.AutoCourierOrder)])) {
                return lvrShipment?.Status >= (int)Shipping.Utilities.E_ShipmentStatus.CourierOrdered;
            }
            else {
                return lvrShipment?.Status >= (int)Shipping.Utilities.E_ShipmentStatus.Notification;
            }
        }
        public ValidationResult CheckBaseLinkerShipmentDataIsValid(ClE_ShipmentBaseLinkerData vrpShipmentData) {
            // Only the first missing field is reported; the order identifier is checked before the
            // waybill number.
            if (string.IsNullOrEmpty(vrpShipmentData?.OrderIdentifier)) {
                return new ValidationResult() { IsError = true, ErrorMessage = "Numer zamówienia z BaseLinkera nie został odnaleziony" };
            }
            if (string.IsNullOrEmpty(vrpShipmentData?.WaybillNumber)) {
                return new ValidationResult() { IsError = true, ErrorMessage = "Nie odnaleziono numeru przesyłki" };
            }
            return new ValidationResult();
        }
        public bool CheckIfShipmentWasSentToBaselinker(Cl_MyContext vrpContext, int vrpShipmentId) {
            // Takes the first row of the existence check; with no rows the default value converts
            // to false.
            return Convert.ToBoolean(vrpContext.ShipmentBaseLinkerExistsCheck(vrpShipmentId).FirstOrDefault());
        }
    }
}
