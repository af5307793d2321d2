/*
 * Public entry for setting a shipment's CoD data. Its signature matches ICoDDataSetter, and both
 * document lists are null when omitted.
 */
using System.Collections.Generic;
using Shipping.Context;
using ShippingCommon.Parameters;

namespace Shipping.API.Parcel.Value.COD.Interface
{
    public interface ICoDManager
    {
        void SetCodData(tb_cur_Shipment vrpShipment, Cl_ShippingParameters vrpParameters, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null);
    }
}
