/*
 * Shipment details view contract: a write-only account number list, insurance and cash-on-delivery
 * amounts, and the shipment record.
 */
using System;
using System.Collections.Generic;

using elmeTia.Controls;

using Shipping.Context;

namespace Shipping.View.FedEx.Interface
{
	using Shipping.Interface;

	internal interface I_ShipmentDetailsFedEx : I_ParcelDetails
	{
		IEnumerable<ClE_AccountNumber> AccountNumberList { set; }
		Decimal InsuranceValue { get; set; }
		Decimal CodValueFedEx { get; set; }
		tb_cur_ShipmentFedEx ShipmentFedEx { get; set; }
	}
}
