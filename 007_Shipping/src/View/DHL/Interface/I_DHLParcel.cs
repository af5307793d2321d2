/*
 * Parcel view contract adding a nullable package type id and a nonstandard flag to validation and
 * size.
 */
using System;

using Shipping.Context;

namespace Shipping.View.DHL.Interface
{
	using Shipping.Interface;

	internal interface I_DHLParcel : I_Validation, I_Size
	{
		Int32? PackageType { get; set; }
		Boolean Nonstandard { get; set; }
	}
}
