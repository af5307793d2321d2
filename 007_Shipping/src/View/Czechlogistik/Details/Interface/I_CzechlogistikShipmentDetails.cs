/*
 * Details view contract exposing the shipment record and its insurance value, plus a call that
 * sets the receiving point.
 */
using System;

using elmeTia.Utilities;

using Shipping.Context;

namespace Shipping.View.Czechlogistik.Details.Interface
{
	internal interface I_CzechlogistikShipmentDetails
	{
		tb_cur_ShipmentCZL ShipmentCZL { get; set; }

		Decimal InsuranceValue { get; set; }

		void SetReceivingPoint();
	}
}
