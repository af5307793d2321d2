/*
 * Internal shipments list contract: single and multiple selection (read-only), the settable
 * shipment rows, a read-only date range, and settable status and courier dictionaries.
 */
namespace Shipping.Interface
{
    using System;
    using System.Collections.Generic;
    using Context;

    internal interface I_Shipments
    {
        tb_cur_Shipment SelectedShipment { get; }
        IEnumerable<tb_cur_Shipment> SelectedShipments { get; }

        List<tb_cur_Shipment> ShipmentsDataSource { get; set; }
        DateTime DateFrom { get; }
        DateTime DateTo { get; }

        List<tb_dic_Value> StatusDataSource { get; set; }
        List<tb_dic_Value> CouriersDataSource { get; set; }
    }
}
