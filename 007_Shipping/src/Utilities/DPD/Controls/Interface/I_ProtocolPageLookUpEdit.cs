using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DPD.Controls.Interface {
    ///<summary>
    ///interfejs wyboru strony protokołu DPD
    ///</summary>
    internal interface I_ProtocolPageLookUpEdit : I_BaseList<Cl_DictionaryType> {
    }
}
