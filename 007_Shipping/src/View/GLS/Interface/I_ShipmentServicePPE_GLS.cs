/*
 * Exposes ServiceChangedEvent, which passes an E_GLSService to its subscribers.
 */
using System;

using Shipping.Utilities.GLS;

namespace Shipping.View.GLS.Interface
{      
	internal interface I_ShipmentServicePPE_GLS
	{
		event Action<E_GLSService> ServiceChangedEvent;
	}
}
