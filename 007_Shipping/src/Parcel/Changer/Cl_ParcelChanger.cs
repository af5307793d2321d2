/*
 * Passes a parcel-type change on to the detail tabs and sets whether several parcels may be added
 * for CZL and DPD shipments.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Interface;
using System.Collections.Generic;

namespace Shipping.Parcel.Changer
{
	internal class Cl_ParcelChanger
	{
		/// <summary>
		/// Only controls that also implement I_ParcelType are notified; the others are skipped.
		/// </summary>
		public void ChangeParcelType(IEnumerable<I_ParcelDetails> vrpDetailTabsControls)
		{
			foreach (I_ParcelDetails currentControl in vrpDetailTabsControls)
			{
				if (currentControl is I_ParcelType)
				{
					((I_ParcelType)currentControl).ParcelType_Changed();
				}
			}
		}

		public void ChangeParcelAddPosibility(tb_cur_Shipment vrpShipment, I_Parcels vrpParcels)
		{
			// For CZL only type 25 disables adding; any other type keeps the previous
			// setting.
			if (vrpShipment.CourierType == ECourierType.CZL)
			{
				if (vrpShipment.sh_par_type == 25)
				{
					vrpParcels.ChangeEnableAddManyParcels(false);
				}
			}

			// For DPD, type 4 disables adding and any other type enables it. Couriers other than
			// CZL and DPD leave the setting unchanged.
			if (vrpShipment.CourierType == ECourierType.DPD)
			{
				if (vrpShipment.sh_par_type == 4)
				{
					vrpParcels.ChangeEnableAddManyParcels(false);
				}
				else
				{
					vrpParcels.ChangeEnableAddManyParcels(true);
				}
			}
		}
	}
}
