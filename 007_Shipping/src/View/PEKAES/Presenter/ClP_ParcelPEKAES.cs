namespace Shipping.View.PEKAES.Presenter
{
    using Shipping.Administration.ShippingSettings;
    using Shipping.View.PEKAES.Interface;

    internal class ClP_ParcelPEKAES
    {
        private readonly I_ParcelPEKAES vrcView;

        public ClP_ParcelPEKAES(I_ParcelPEKAES vrpView)
        {
            this.vrcView = vrpView;
        }

        /// <summary>
        /// Copies a chosen parcel size into the form. When nothing is chosen, the call returns null
        /// and the current length, width, height and weight stay as they are.
        /// </summary>
        public void GetParcelDimension()
        {
            var dModel = new Cl_ListWithParcelDimensionOpener();
            var dParcel = dModel.GetParcelDimension();
            if (dParcel != null)
            {
                this.vrcView.Length = dParcel.cdp_Length;
                this.vrcView.Width = dParcel.cdp_Width;
                this.vrcView.ParcelHeight = dParcel.cdp_Height;
                this.vrcView.Weight = dParcel.cdp_Weight;
            }
        }
    }
}
