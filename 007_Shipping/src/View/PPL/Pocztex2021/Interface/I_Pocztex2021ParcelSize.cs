/*
 * Parcel size view: a selected integer size and a call that passes nullable weight and dimensions.
 */
namespace Shipping.View.PPL.Pocztex2021.Interface
{
	public interface I_Pocztex2021ParcelSize
	{
		int SelectedPackageSize { get; set; }
		void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight);
	}
}
