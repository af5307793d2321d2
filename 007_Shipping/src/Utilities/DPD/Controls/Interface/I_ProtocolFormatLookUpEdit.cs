using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DPD.Controls.Interface {
    ///<summary>
    ///interfejs wyboru formatu protokołu DPD
    ///</summary>
    internal interface I_ProtocolFormatLookUpEdit : I_BaseList<Cl_DictionaryType> {
    }
}
