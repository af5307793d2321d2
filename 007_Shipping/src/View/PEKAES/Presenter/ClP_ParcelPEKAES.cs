/*
 * Fills a parcel view's length, width, height and weight from the record returned by a dimension
 * list opener; the presenter keeps only the view it was given and no other state.
 */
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

        public void GetParcelDimension()
        {
            var vrlDimensionOpener = new Cl_ListWithParcelDimensionOpener();
            var vrlParcelDimension = vrlDimensionOpener.GetParcelDimension();
            // A null record leaves all four view fields unchanged.
            if (vrlParcelDimension != null)
            {
                this.vrcView.Length = vrlParcelDimension.cdp_Length;
                this.vrcView.Width = vrlParcelDimension.cdp_Width;
                this.vrcView.ParcelHeight = vrlParcelDimension.cdp_Height;
                this.vrcView.Weight = vrlParcelDimension.cdp_Weight;
            }
        }
    }
}
