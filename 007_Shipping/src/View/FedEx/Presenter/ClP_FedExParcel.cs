/*
 * Presenter that fills a FedEx parcel view's package-type choices: it keeps the view given to its
 * constructor and its own dictionary source, and LoadPackageType pushes the package-type entries
 * into that view.
 */
using Shipping.Business;
using Shipping.Utilities.FedEx.Enumeration;
using Shipping.View.FedEx.Interface;

namespace Shipping.View.FedEx.Presenter
{
    internal class ClP_FedExParcel
    {
        private I_FedExParcel vrcView;

        private ClM_Dictionary vrcDictionary;

        #region Constructors

        public ClP_FedExParcel(I_FedExParcel vrpView)
        {
            this.vrcView = vrpView;
            this.vrcDictionary = new ClM_Dictionary();
        }

        #endregion Constructors

        #region Public methods

        public void LoadPackageType()
        {
            // Assigns rather than appends, so calling this again replaces the view's list.
            vrcView.PackageTypeDataSource = vrcDictionary.GetFedExDictionary(E_FedExDictionary.PackageType);
        }

        #endregion Public methods
    }
}
