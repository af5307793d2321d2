/*
 * Fetches the AllegroOne parcel types through the shipping API and gives them to the view as
 * Id/Name pairs, which the view binds to its package-type lookup. The view calls LoadPackageType
 * itself while loading.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.Parcel;
using Shipping.Application.Shared.Parcel.DTO;
using Shipping.Utilities;
using Shipping.View.AllegroOne.Parcel.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.View.AllegroOne.Parcel.Presenter
{
    public class ClP_AllegroOneParcel
    {
        I_AllegroOneParcel vrcView;

        public ClP_AllegroOneParcel(I_AllegroOneParcel vrpView)
        {
            this.vrcView = vrpView;
        }

        public void LoadPackageType()
        {
            API.Cl_Shipping instanceShipping = new API.Cl_Shipping(ShippingCommon.Cl_Common.Messages);
            IEnumerable<ParcelTypeDataOutput> vrlList = instanceShipping.GetParcelsTypes(ECourierType.AllegroOne, 0);

            // Select is deferred, so the projection runs each time the bound list is enumerated,
            // not here.
            this.vrcView.ParcelTypeList = vrlList.Select(x => new Cl_DictionaryObject()
            {
                Id = x.Id,
                Name = x.Name
            });
        }
    }
}
