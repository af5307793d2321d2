/*
 * Presenter that fills the UPS parcel view's package-type list. LoadPackageType casts the view's
 * ParcelType to E_UPSParcelType, maps it to a dictionary type through Cl_PackageDictionaryType,
 * and assigns the matching UPS dictionary from ClM_Dictionary as the view's data source.
 */
using Shipping.View.UPS.Interface;
using Shipping.Business;
using Shipping.Utilities.UPS.PackageDictionaryType;
using ShippingCommon.Utilities;

namespace Shipping.View.UPS.Presenter
{
    class ClP_UPSParcel
    {
        I_UPSParcel vrcView;

        ClM_Dictionary vrcDictionary;
        Cl_PackageDictionaryType vrcPackageDictionaryType;

        public ClP_UPSParcel(I_UPSParcel vrpView)
        {
            vrcView = vrpView;
            
            vrcDictionary = new ClM_Dictionary();
            vrcPackageDictionaryType = new Cl_PackageDictionaryType();
        }

        public void LoadPackageType()
        {
            // ParcelType is read when this runs, so the view must already hold the chosen parcel
            // type.
            vrcView.PackageTypeDataSource = vrcDictionary.GetUPSDictionary(vrcPackageDictionaryType.GetPackageDictionaryType((E_UPSParcelType)vrcView.ParcelType));
        }
    }
}
