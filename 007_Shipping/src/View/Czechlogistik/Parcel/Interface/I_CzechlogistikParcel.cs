/*
 * Parcel view contract: a list of parcel type choices, the selected type as a nullable id, and the
 * shipment type as E_CZLParcelType.
 */
using System;
using System.Collections.Generic;

using Shipping.Utilities;

using Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration;

namespace Shipping.View.Czechlogistik.Parcel.Interface
{
	public interface I_CzechlogistikParcel
	{
		IEnumerable<Cl_DictionaryObject> ParcelTypeList { get; set; } 

		E_CZLParcelType ShipmentType { get; set; } 
			
		Int32? SelectedPackageType { get; set; } 
	}
}
