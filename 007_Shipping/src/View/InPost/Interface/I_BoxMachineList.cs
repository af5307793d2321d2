/*
 * Box machine list form contract: write-only data sources for machines, cash-on-delivery options
 * and machine types, plus a readable and settable EInPostParcelType shipment type.
 */
using System.Collections.Generic;

using elmeTia.Controls.BaseForms.Interface;

using Shipping.Application.Shared.InPost.Parcel.Enumeration;

using Shipping.Utilities;
using Shipping.Utilities.InPost.Entity;

namespace Shipping.View.InPost.Interface
{      
	internal interface I_BoxMachineList : I_BaseForm
	{
		IEnumerable<ClE_InPostBoxMachine> BoxMachineList { set; }
		IEnumerable<Cl_DictionaryObject> CodOptions { set; }
		IEnumerable<Cl_DictionaryObject> BoxMachineType { set; }
		
		EInPostParcelType ShipmentType { get; set; }
	}
}
