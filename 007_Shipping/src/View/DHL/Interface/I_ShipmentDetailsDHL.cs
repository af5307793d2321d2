/*
 * Shipment details view contract that adds insurance and cash-on-delivery amounts and the shipment
 * record to the common parcel details.
 */
using System;

using elmeTia.Controls;

using Shipping.Context;

namespace Shipping.View.DHL.Interface
{
	using Shipping.Interface;

	internal interface I_ShipmentDetailsDHL : I_ParcelDetails
	{
		Decimal InsuranceValueDHL { get; set; }
		Decimal CodValueDHL { get; set; }
		tb_cur_ShipmentDHL ShipmentDHL { get; set; }
		
	}
}
