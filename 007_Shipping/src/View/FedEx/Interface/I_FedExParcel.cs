/*
 * Parcel view contract adding a nonstandard flag, a package type list of tb_dic_Value rows and the
 * selected package type.
 */
using System;
using System.Collections.Generic;

using Shipping.Context;

namespace Shipping.View.FedEx.Interface
{
	using Shipping.Interface;

	internal interface I_FedExParcel : I_Size
	{
		Boolean Nonstandard { get; set; }

		IEnumerable<tb_dic_Value> PackageTypeDataSource { get; set; } 

		Int32? SelectedPackageType { get; set; } 
	}
}
