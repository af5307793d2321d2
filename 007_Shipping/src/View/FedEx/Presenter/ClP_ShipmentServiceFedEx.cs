/*
 * Presenter for a parcel-details view: GetDictionary assigns the dictionary list, fetched with a
 * false argument, to the view's data source, replacing whatever that view had bound before.
 */
using Shipping.Business;
using Shipping.Interface;

namespace Shipping.View.FedEx.Presenter
{
    internal class ClP_ShipmentServiceFedEx
    {
        private I_ParcelDetails vrcView;

        private ClM_Dictionary vrcDictionary;

        #region Constructors

        public ClP_ShipmentServiceFedEx(I_ParcelDetails vrpView)
        {
            this.vrcView = vrpView;
            this.vrcDictionary = new ClM_Dictionary();
        }

        #endregion Constructors

        #region Public methods

        public void GetDictionary()
        {
            vrcView.DictionaryDataSource = vrcDictionary.GetDictionaryList(false);
        }

        #endregion Public methods
    }
}
