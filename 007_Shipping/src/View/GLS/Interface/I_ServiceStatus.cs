/*
 * Holds an on/off state for each E_GLSService in a dictionary and sends service data to an
 * I_AdditionalService object.
 */
using System;
using System.Collections.Generic;

using Shipping.Utilities.GLS;

namespace Shipping.View.GLS.Interface
{
	internal interface I_ServiceStatus
	{
		void SendServiceDataToAdditionalServiceObject(I_AdditionalService vrpAdditianlServiceObject);

		Dictionary<E_GLSService, Boolean> ServiceStatusDictionary { get; }
	}
}
