/*
 * Contract for filling a content field from a set of document ids, with the way document numbers
 * are read chosen by courier type.
 */
using System;
using System.Collections.Generic;

using Shipping.Application.Shared.Courier.Enumeration;

using Shipping.View.Interface;

namespace Shipping.Utilities.ShipmentContent.Interface
{
	public interface I_ShipmentContentSetter
	{
		void SetShipmentField(I_Content vrpDetailTab, IEnumerable<Int32> vrpDocumentsIds, ECourierType vrpDocumentNumberGetterType);
    }
}
