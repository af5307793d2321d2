/*
 * Shipment data view contract: the receive date, the declared value and its currency, a cost
 * centre and the order type. SetOrderType takes a state id. ShipmentStateChangeEvent returns an
 * Int32 from its handler, while OrderTypeChangedEvent passes an E_OrderTypeDPD to its subscribers.
 */
using System;

using DevExpress.XtraEditors;

using Shipping.Utilities.DPD.Enumeration;

namespace Shipping.View.DPD.Interface
{
	using Shipping.Interface;

	internal interface I_ShipmentDataDPD
	{
		DateTime ReceiveDateDPD { get; set; } 
		Boolean DeclaredShippingValueDPD { get; set; }
		Decimal ShippingValueDPD { get; set; }
		Int32? CurrencyDPD { get; set; }
		String CostsCenterDPD { get; set; }
		Int32 OrderTypeDPD { get; set; }
		DateEdit DateReceivedControl { get; set; }
		void SetOrderType(Int32 vrpStateId);
		event Func<Int32> ShipmentStateChangeEvent;
		event Action<E_OrderTypeDPD> OrderTypeChangedEvent;
	}
}
