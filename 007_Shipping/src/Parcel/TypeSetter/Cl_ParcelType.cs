/*
 * Applies a chosen parcel type to a shipment and to every parcel in its list. When the type really
 * changes, it resets package types for InPost and PEKAES and asks the user to choose and save a
 * package type.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using ShippingCommon;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Properties;

namespace Shipping.Parcel.TypeSetter
{
    using Resources = Shipping.Properties.Resources;
	internal class Cl_ParcelType
	{
		public void SetParcelsType(short vrpParcelType, ECourierType vrpCourier, tb_cur_Shipment vrpShipment, I_Parcels vrpParcels)
		{
			bool vcfWasChoosedParcelType = false;
			int? shParType = vrpShipment.sh_par_type;
			// A shipment with no type yet does not count as a change, so a first choice skips
			// UpdateParcelInfo.
			if (shParType.HasValue)
			{
				shParType = vrpShipment.sh_par_type;
				vcfWasChoosedParcelType = (shParType.GetValueOrDefault() != vrpParcelType);
			}
			vrpParcels.ParcelType = vrpParcelType;
			vrpShipment.sh_par_type = vrpParcelType;

			// With no data source only the type fields are set; an empty list just gets one empty
			// parcel and no message.
			if (vrpParcels.ParcelsDataSource != null)
			{
				if (vrpParcels.ParcelsDataSource.Count == 0)
				{
					vrpParcels.AddEmptyParcel();
				}
				else
				{
					foreach (tb_cur_Parcel currentParcel in vrpParcels.ParcelsDataSource)
					{
						currentParcel.par_type = vrpParcelType;
					}

					if (vcfWasChoosedParcelType)
					{
						UpdateParcelInfo(vrpParcelType, vrpCourier, vrpParcels);
					}
				}
			}
		}

		private void UpdateParcelInfo(short vrpParcelType, ECourierType vrpCourier, I_Parcels vrpParcels)
		{
			if (vrpCourier == ECourierType.InPost)
			{
				foreach (tb_cur_Parcel currentParcel in vrpParcels.ParcelsDataSource)
				{
					currentParcel.par_packagetype = 1;
				}
			}
			
			if (vrpCourier == ECourierType.PEKAES)
			{
				foreach (tb_cur_Parcel currentParcel in vrpParcels.ParcelsDataSource)
				{
					// The configured PEKAES type is checked first, so it wins even if it equals
					// -1, 1, 2 or 3. Otherwise -1, 2 and 3 map to 2, 1 maps to 10, and any other
					// type clears the package type.
					if (vrpParcelType == (short)ShippingCommon.Cl_Common.ShippingParameters.PEKAES_ParcelType)
					{
						currentParcel.par_packagetype = ShippingCommon.Cl_Common.ShippingParameters.PEKAESPackageType;
					}
					else if (vrpParcelType == -1)
					{
						currentParcel.par_packagetype = 2;
					}
					else if (vrpParcelType == 1)
					{
						currentParcel.par_packagetype = 10;
					}
					else if (vrpParcelType == 2)
					{
						currentParcel.par_packagetype = 2;
					}
					else if (vrpParcelType == 3)
					{
						currentParcel.par_packagetype = 2;
					}
					else
					{
						currentParcel.par_packagetype = null;
					}
				}
			}
			
			// Shown after any type change, even for couriers other than InPost and PEKAES, whose
			// parcels keep their package types.
			ShippingCommon.Cl_Common.Messages.Message(Resources.ChangedParcelTypeAndMustChooseAndSavePackageType);
		}
	}
}
