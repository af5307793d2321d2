using Shipping.Administration.ShippingSettings;
using Shipping.Context;
using Shipping.View.DPD.Interface;
using System;

namespace Shipping.View.DPD.Presenter
{
    /// <summary>
    /// Class reads data from window data.
    /// </summary>
    internal class ClP_ParcelDPD
    {
        /// <summary>
        /// View.
        /// </summary>
        private I_ParcelDPD vrcView;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="vrpView">View.</param>
        public ClP_ParcelDPD(I_ParcelDPD vrpView)
        {
            this.vrcView = vrpView;
        }

        /// <summary>
        /// Get the dimensions of the package. Function opens the list of saved parcel dimensions.
        /// </summary>
        public void GetParcelDimension()
        {
            Cl_ListWithParcelDimensionOpener vrcSeatchParcelDimension = new Cl_ListWithParcelDimensionOpener();
            // A null result leaves the view's current dimensions and weight unchanged.
            ClE_DimensionParcel vrcDimensionsParcel = vrcSeatchParcelDimension.GetParcelDimension();

            if (vrcDimensionsParcel != null)
            {
                this.vrcView.Length = vrcDimensionsParcel.cdp_Length;
                this.vrcView.Width = vrcDimensionsParcel.cdp_Width;
                this.vrcView.ParcelHeight = vrcDimensionsParcel.cdp_Height;
                this.vrcView.Weight = vrcDimensionsParcel.cdp_Weight;
            }
        }

        /// <summary>
        /// Method calculates the dimensional weight of cargo size.
        /// </summary>
        public decimal CalculateParcelDimensionalWeight()
        {
            // Volume divided by 6000: for example, 60 × 40 × 50 = 120000, and 120000 / 6000 = 20.
            // Any dimension that converts to 0, including null, makes the result 0.
            return (Convert.ToDecimal(this.vrcView.Width) * Convert.ToDecimal(this.vrcView.ParcelHeight) * Convert.ToDecimal(this.vrcView.Length)) / (Decimal)6000;
        }
    }
}
