using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DPD.Controls.Interface {
    ///<summary>
    ///interfejs wyboru formatu etykiety DPD
    ///</summary>
    internal interface I_LabelFormatLookUpEdit : I_BaseList<Cl_DictionaryType> {
    }
}
