using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Utilities.Reflection;
using ShippingCommon.Utilities;
using System.Linq;

namespace Shipping.Controls.View
{
    /// <summary>
    /// Klasa obsługująca kontrolkę wyboru wartości z listy predefiniowanej Shipping.Utilities.DHL.PackageType
    /// </summary>
    public class Cl_DHLPackageTypeLookUpEdit : Cl_BaseLookUpEdit<Cl_DictionaryType>
    {
        /// <summary>
        /// Metoda wytworcza prezentera
        /// </summary>
        /// <returns></returns>
        protected override ClP_BaseLookUp<Cl_DictionaryType> CreatePresenter()
        {
            return new Presenter.ClP_DHLPackageTypeLookUpEdit(this);
        }

        /// <summary>
        /// Ustawienie dostepnych typow paczek dla podanego parceela
        /// </summary>
        /// <param name="vrpParcel">Parcel package type</param>
        public void SetAvailablePackageTypes(E_DHLParcel vrpParcel)
        {
            // No DHL parcel narrows the list, so the full set stays.
        }

        /// <summary>
        /// Ustawienie wartosci
        /// </summary>
        /// <param name="vrpParcelType"></param>
        public void SetValue(int? vrpParcelType)
        {
            // A value not present in the current list is cleared to null instead of being kept.
            if (vrpParcelType != null && base.DataSource.Any(x => x.TypeValue == vrpParcelType))
                this.EditValue = vrpParcelType.Value;
            else
                this.EditValue = null;
        }
    }
}
