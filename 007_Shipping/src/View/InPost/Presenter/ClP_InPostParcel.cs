/*
 * Presenter that fills the InPost parcel form's parcel-type list from the courier service's types
 * for the view's shipment type.
 */
using Shipping.API;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.Parcel.DTO;
using Shipping.Utilities;
using Shipping.Utilities.Exceptions;
using Shipping.Utilities.InPost;
using Shipping.View.InPost.Interface;
using System.Linq;

namespace Shipping.View.InPost.Presenter
{
    internal class ClP_InPostParcel
    {
        private I_InPostParcel vrcView;
        private readonly Cl_Shipping vrcShipping;

        public ClP_InPostParcel(I_InPostParcel vrpView)
        {
            vrcView = vrpView;
            vrcShipping = new Cl_Shipping(ShippingCommon.Cl_Common.Messages);
        }

        public void LoadPackageType()
        {
            var parcelTypes = vrcShipping.GetParcelsTypes(ECourierType.InPost, (int)vrcView.ShipmentType);
            // Select is deferred, so the view gets a projection that rebuilds the dictionary
            // objects each time it is enumerated.
            vrcView.ParcelTypeList = parcelTypes.Select(x => new Cl_DictionaryObject { Id = x.Id, Name = x.Name });
        }
    }
}
