/*
 * Return service contract: ParcelReturn holds the flag, and SetReturnService takes an activate
 * flag.
 */
using System;

namespace Shipping.View.GLS.Interface
{      
	internal interface I_ShipmentServiceGLS
	{
		Boolean ParcelReturn { get; set; } 

		void SetReturnService(Boolean vrpActivate);
	}
}
