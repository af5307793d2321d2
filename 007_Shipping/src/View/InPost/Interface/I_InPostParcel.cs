/*
 * Parcel view contract on top of size: a write-only parcel type list, the selected type as a
 * nullable id, and the shipment type.
 */
using System.Collections.Generic;

using Shipping.Application.Shared.InPost.Parcel.Enumeration;

using Shipping.Utilities;

namespace Shipping.View.InPost.Interface
{
	using Shipping.Interface;

	internal interface I_InPostParcel : I_Size
	{		
		IEnumerable<Cl_DictionaryObject> ParcelTypeList { set; }
		
		int? SelectedPackageType { get; set; }

		EInPostParcelType ShipmentType { get; set; }
	}
}
