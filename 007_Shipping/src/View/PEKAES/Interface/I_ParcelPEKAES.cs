/*
 * Parcel view contract: a nullable shipment type, a package type, a returnable package flag and a
 * Cl_DictionaryType collection as data source.
 */
using System;
using System.Collections.Generic;

using elmeTia.Utilities.Reflection;

namespace Shipping.View.PEKAES.Interface
{
	using Shipping.Interface;

	internal interface I_ParcelPEKAES : I_Size
	{
		Int32? ShipmentTypePEKAES { get; set; }
		Int32 PackageTypePEKAES { get; set; }
		Boolean ReturnablePackage { get; set; }
		ICollection<Cl_DictionaryType> DataSource { get; set; }
	}
}
