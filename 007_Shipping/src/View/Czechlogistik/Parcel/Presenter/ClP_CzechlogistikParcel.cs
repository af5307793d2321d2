/*
 * Fills the Czechlogistik parcel view's package-type list. It asks the shipping service for CZL
 * parcel types that match the view's current shipment type, converts each result to an id and name
 * pair, and gives those pairs to the view.
 */
using DevExpress.XtraEditors;
using Shipping.API;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.Parcel.DTO;
using Shipping.Context;
using Shipping.View.Czechlogistik.Parcel.Interface;
using Shipping.Utilities;
using System.Linq;

namespace Shipping.View.Czechlogistik.Parcel.Presenter
{
    public class ClP_CzechlogistikParcel
    {
        #region Private Proerties
        private I_CzechlogistikParcel vrcView;
        #endregion Private Proerties


        public ClP_CzechlogistikParcel(I_CzechlogistikParcel vrpView)
        {
            vrcView = vrpView;
        }

        /// <summary>
        /// Wczytuje dostępne rodzaje paczek Czechlogistik
        /// </summary>
        public void LoadPackageType()
        {
            Shipping.API.Cl_Shipping parcelServices = new Shipping.API.Cl_Shipping(ShippingCommon.Cl_Common.Messages);
            // The view's shipment type enum is passed to the service as its integer value, so the
            // view must have its shipment type set before this call.
            var list = parcelServices.GetParcelsTypes(ECourierType.CZL, (int)vrcView.ShipmentType);
            // Select is deferred, so the projection runs each time the view enumerates the list.
            vrcView.ParcelTypeList = list.Select(x => new Cl_DictionaryObject() { Id = x.Id, Name = x.Name });
        }
    }
}
