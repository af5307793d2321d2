using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DPD.Controls.Interface {
    ///<summary>
    ///interfejs wyboru waluty DPD
    ///</summary>
    internal interface I_CurrencyLookUpEdit : I_BaseList<Cl_DictionaryType> {
    }
}
