/*
 * Settings control contract that exposes its courier and a shipment record, which callers read or
 * replace.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;

namespace Shipping.Administration.ShippingSettings.Interface
{
    public interface I_DefaultSettings
    {
        ECourierType Courier { get; }

        tb_cur_Shipment Shipment { get; set; }
    }
}
