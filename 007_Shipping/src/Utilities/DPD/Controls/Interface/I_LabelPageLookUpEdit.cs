using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DPD.Controls.Interface {
    ///<summary>
    ///interfejs wyboru strony etykiety DPD
    ///</summary>
    internal interface I_LabelPageLookUpEdit : I_BaseList<Cl_DictionaryType> {
    }
}
