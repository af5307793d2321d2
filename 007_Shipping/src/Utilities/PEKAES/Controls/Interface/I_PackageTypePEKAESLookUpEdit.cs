using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

using Shipping.Utilities.CustomControl.Package.Interface;

using ShippingCommon.Utilities;

namespace Shipping.Utilities.PEKAES.Controls.Interface {
    ///<summary>
    ///interfejs wyboru typu paczki PEKAES
    ///</summary>
    internal interface I_PackageTypePEKAESLookUpEdit : I_PackageLookUpEditBase, I_BaseList<Cl_DictionaryType> {
        /// <summary>
        /// <para>typ przesyłki PEKAES</para>
        /// </summary>
        E_PEKAESShipmentType ShipmentType {
            // Setting this chooses which PEKAES shipment type the package list is for.
            get;
            set;
        }
    }
}
