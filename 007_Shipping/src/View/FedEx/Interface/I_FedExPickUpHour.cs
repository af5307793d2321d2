/*
 * Write-only switch that enables or disables the pickup hour control.
 */
using System;

namespace Shipping.View.FedEx.Interface
{
	public interface I_FedExPickUpHour
	{
		Boolean PickUpHourControlEnable { set; }
	}
}
