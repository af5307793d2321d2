/*
 * Internal view contract with a read-only date range and settable lists of shipment-document links
 * and status dictionary values.
 */
namespace Shipping.Interface
{
    using System;
    using System.Collections.Generic;
    using Context;

    internal interface I_Documents {
        DateTime DateFrom { get; }
        DateTime DateTo { get; }

        List<ShipmentsDocumentLink> DocumentsDataSource { get; set; }
        List<tb_dic_Value> StatusDataSource { get; set; }
    }
}
