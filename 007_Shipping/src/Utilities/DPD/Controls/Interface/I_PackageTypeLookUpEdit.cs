using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

using Shipping.Utilities.CustomControl.Package.Interface;

namespace Shipping.Utilities.DPD.Controls.Interface {
    ///<summary>
    ///interfejs wyboru typu paczki DPD
    ///</summary>
    internal interface I_PackageTypeLookUpEdit : I_PackageLookUpEditBase, I_BaseList<Cl_DictionaryType> {
    }
}
