/*
 * Computes a CoD value as a decimal for a shipment, from its documents and the courier type, so
 * implementations can differ by courier.
 */
using System.Collections.Generic;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Value.COD.Calculator.SpecificCalculator.Interface
{
    public interface I_CODValueCalculator
    {
        decimal CalculateCoDValue(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments, ECourierType vrpCourier);
    }
}
