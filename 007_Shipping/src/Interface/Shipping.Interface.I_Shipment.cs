/*
 * Internal shipment editor contract. It holds the tb_cur_Shipment, settable sources for couriers,
 * parcel types and three address lists, read-only document ids and parcels, and int address and
 * parcel type selections. It extends IDisposable, so whoever holds an implementation should
 * dispose it, for example in a using block.
 */
namespace Shipping.Interface
{
    using System;
    using System.Collections.Generic;
    using Context;
    using Entity;

    internal interface I_Shipment : IDisposable{
        tb_cur_Shipment Shipment { get; set; }

        List<tb_dic_Value> CourierDataSource { get; set; }
        List<tb_dic_Value> ParcelTypeDataSource { get; set; }
        List<ClE_AddressObject> AddressObjectDataSource { get; set; }
        List<ClE_AdditionalAddress> AdditionalAddressesDataSource { get; set; }
        List<ClE_ShipmentAddress> DeliveryAddressesDataSource { get; set; }
        IEnumerable<int> DocumentList { get; }
        List<tb_cur_Parcel> Parcels { get; }

        int AddressType { get; set; }
        int ParcelType { get; set; }
    }
}
