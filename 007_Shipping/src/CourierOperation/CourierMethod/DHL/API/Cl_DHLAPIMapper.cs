/*
 * Books a DHL courier pickup for the given shipment ids through the DHL24 web service, opening a
 * new service client for each call.
 */
namespace Shipping.CourierOperation.CourierMethod.DHL.API
{
    using Shipping.Cl_DHLWebService;
    using System;
    public class Cl_DHLAPIMapper
    {
        public string[] OrderCourier(AuthData vrpAuthData, DateTime vrpPickUpDate, string vrpPickUpTimeFrom, string vrpPickUpTimeTo, string vrpAdditionalInfo, string[] vrpShipmentIdList, ShipmentOrderInfo vrpShipmentOrderInfo = null, bool vrpCourierWithLabel = false)
        {
            string[] strArray;
            // The client is disposed after this single call. The pickup date is sent as yyyy-MM-dd
            // text and the label flag is passed as a nullable bool.
            using(Shipping.Cl_DHLWebService.DHL24WebapiService dl24WebapiService = new Shipping.Cl_DHLWebService.DHL24WebapiService())
                strArray = dl24WebapiService.bookCourier(vrpAuthData, vrpPickUpDate.ToString("yyyy-MM-dd"), vrpPickUpTimeFrom, vrpPickUpTimeTo, vrpAdditionalInfo, vrpShipmentIdList, vrpShipmentOrderInfo, new bool?(vrpCourierWithLabel));
            return strArray;
        }
    }
}
