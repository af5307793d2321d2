/*
 * Parcel view contract adding an integer package type to the size members.
 */
namespace Shipping.View.DPD.Interface
{
	using Shipping.Interface;

	internal interface I_ParcelDPD : I_Size
	{
		int PackageTypeDPD { get; set; }
	}
}
