/*
 * Write-only switch that enables or disables the pickup date control.
 */
using System;

namespace Shipping.View.FedEx.Interface
{
	internal interface I_FedExPickUpDate
	{
		Boolean PickUpDateControlEnable { set; }
	}
}
