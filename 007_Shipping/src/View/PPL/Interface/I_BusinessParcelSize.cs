/*
 * Business parcel size view: an E_PPLSize and a call that passes nullable weight and dimensions.
 */
using Shipping.Utilities.PPL.Enumeration;

namespace Shipping.View.PPL.Interface
{
	internal interface I_BusinessParcelSize
	{
		E_PPLSize ParcelSize { get; set; }
		void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight);
	}
}
