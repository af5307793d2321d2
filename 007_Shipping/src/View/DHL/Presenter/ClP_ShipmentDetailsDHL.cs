/*
 * Presenter for the DHL shipment details view. It writes a declared value onto the view's DHL
 * shipment through a setter object and then shows the resulting goods value as the insurance
 * value. It also loads the dictionary list into the view's data source.
 */
using DevExpress.XtraEditors;
using Shipping.API;
using Shipping.API.CreateShipmentData.DeclaredValue;
using Shipping.Business;
using Shipping.Context;
using Shipping.Utilities;
using Shipping.View.DHL.Interface;

namespace Shipping.View.DHL.Presenter
{
    class ClP_ShipmentDetailsDHL
    {
        private I_ShipmentDetailsDHL vrcView;
        private ClM_Dictionary vrcDictionary;

        public ClP_ShipmentDetailsDHL(I_ShipmentDetailsDHL vrpView)
        {
            vrcView = vrpView;
            vrcDictionary = new ClM_Dictionary();
        }

        private I_ShipmentDetailsDHL View
        {
            get { return vrcView; }
        }

        #region Public Methods

        public void SetValue(decimal vrpValue)
        {
            Cl_DeclaredValueSetter declaredValue = new Cl_DeclaredValueSetter();
            declaredValue.SetDeclaredValue(View.ShipmentDHL, vrpValue);
            // Read after the setter runs so the view shows the updated goods value; a null goods
            // value is shown as 0.
            View.InsuranceValueDHL = View.ShipmentDHL.dhl_goodsvalue ?? 0;
        }

        public void SetDictionaryList()
        {
            vrcView.DictionaryDataSource = vrcDictionary.GetDictionaryList(false);
        }

        #endregion Public Methods
    }
}
