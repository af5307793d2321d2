using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Interface;

namespace Shipping.Presenter
{
    /// <summary>
    /// Presenter dla interfejsu paczki.
    /// </summary>
    internal class ClP_Parcel
    {
        #region fields

        /// <summary>
        /// Pole widoku.
        /// </summary>
        private I_Parcel vrcView;

        /// <summary>
        /// Obiekt biznesowej obsługi słowników.
        /// </summary>
        private ClM_Dictionary vrcDictionary;

        #endregion

        #region constructor
        
        /// <summary>
        /// Konstruktor presentera dla interfejsu paczki.
        /// </summary>
        /// <param name="vrpView">Pole widoku.</param>
        public ClP_Parcel(I_Parcel vrpView)
        {
            this.vrcView = vrpView;
            vrcDictionary = new ClM_Dictionary();
        }

        #endregion

        #region methods

        /// <summary>
        /// Ładuje typy paczki.
        /// </summary>
        /// <param name="vrpCourier">Obsługiwany kurier.</param>
        public void LoadParcelType(ECourierType vrpCourier)
        {
            // The parcel types shown depend on the courier passed in, so this must be called again
            // when the courier changes.
            vrcView.ParcelTypeDataSource = vrcDictionary.GetParcelTypes(vrpCourier);
        }

        #endregion
    }
}
