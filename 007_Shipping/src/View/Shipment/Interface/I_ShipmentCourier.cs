/*
 * Gives code access to a shipment view's courier fields as text and visibility properties, plus
 * the DevExpress editor behind the courier name.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using DevExpress.XtraEditors;

namespace Shipping.View.Shipment.Interface
{
    internal interface I_ShipmentCourier
    {
        string CourierRemarks { get; set; }

        string CourierRemarksLabel { get; set; }

        bool CourierRemarksVisibility { get; set; }

        bool CourierRemarksLabelVisibility { get; set; }

        string CourierName { get; set; }

        string CourierNameLabel { get; set; }

        string CourierPhone { get; set; }

        /// <summary>
        /// Exposes the editor control itself, not just its text.
        /// </summary>
        TextEdit CourierNameTextEdit { get; }
    }
}
