using Shipping.Context;
using System;
using System.Collections.Generic;

using Shipping.CourierOperation.CourierMethod.Ruch.API.Entity;
using Shipping.Cl_RuchWebService;

namespace Shipping.CourierOperation.CourierMethod.Ruch.API
{
    /// <summary>
    /// Wraps the Ruch web service call that generates the dispatch protocol for a set of pack
    /// codes.
    /// </summary>
    public class Cl_RuchAPIMapper
    {
        /// <summary>
        /// The method prepares dispatch confirmation protocol for requested shipments.
        /// </summary>
        /// <param name="vrpShipment">Document data structure used for preparing protocol</param>
        /// <param name="vrpShipmentPackCodeList">List with waybill numbers.</param>
        /// <returns>The method returns configured object of ClE_GeneratedDispatchConfirmationData.</returns>
        public ClE_GeneratedDispatchConfirmationData PrintDispatchConfirmation(tb_cur_Shipment vrpShipment,
                                                                               UInt64[] vrpShipmentPackCodeList)
        {
            // The web service proxy is disposed after the call, while the returned data and file
            // stay valid because they are already copied into the result object.
            using (var vrlWebServicePwR = new WebServicePwR())
            {

                Byte[] vrlFile;
                
                // The object initializer runs GenerateProtocol first, so vrlFile is assigned by
                // the out parameter before DispatchConfirmationFile reads it.
                return new ClE_GeneratedDispatchConfirmationData
                {
                    GeneratedProtocolReturnData = vrlWebServicePwR.GenerateProtocol(
                        vrpShipment.Account.Login,
                        vrpShipment.Account.DecryptedPassword,
                        vrpShipmentPackCodeList,
                        out vrlFile),
                    DispatchConfirmationFile = vrlFile
                };
            }
        }
    }
}
