/*
 * Passes a declared value to a setter that updates the view's shipment. It then shows the
 * shipment's resulting insurance on the view, rounded to two places.
 */
using Shipping.API.CreateShipmentData.DeclaredValue;


namespace Shipping.View.Czechlogistik.Details.Presenter
{
    class ClP_ChechlogistikShipmentDetails
    {
        private Interface.I_CzechlogistikShipmentDetails vrcView;

        public ClP_ChechlogistikShipmentDetails(Interface.I_CzechlogistikShipmentDetails vrpView)
        {
            vrcView = vrpView;
        }

        public void SetValue(decimal vrpValue)
        {
            Cl_DeclaredValueSetter instance = new Cl_DeclaredValueSetter();

            instance.SetDeclaredValue(this.vrcView.ShipmentCZL, vrpValue);

            // If the insurance stays null, InsuranceValue keeps its old value. Rounding is to
            // even, so 12.345 shows as 12.34.
            if (this.vrcView.ShipmentCZL.czl_Insurance.HasValue)
            {
                this.vrcView.InsuranceValue = decimal.Round(this.vrcView.ShipmentCZL.czl_Insurance.Value, 2);
            }
        }
    }
}
