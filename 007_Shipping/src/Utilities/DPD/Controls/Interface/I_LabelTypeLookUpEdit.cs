using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DPD.Controls.Interface {
    ///<summary>
    ///interfejs wyboru typu etykiety DPD
    ///</summary>
    internal interface I_LabelTypeLookUpEdit : I_BaseList<Cl_DictionaryType> {
    }
}
