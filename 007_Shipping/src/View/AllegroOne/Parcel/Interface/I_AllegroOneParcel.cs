/*
 * View contract holding the parcel type choices and the selected type, which is null when none is
 * chosen.
 */
using System;
using System.Collections.Generic;

using Shipping.Utilities;

namespace Shipping.View.AllegroOne.Parcel.Interface
{
	public interface I_AllegroOneParcel
	{
		IEnumerable<Cl_DictionaryObject>	ParcelTypeList			{ get; set; }
		Int32?								SelectedPackageType		{ get; set; }
	}
}
