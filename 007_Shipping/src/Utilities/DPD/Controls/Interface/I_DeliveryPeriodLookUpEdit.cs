using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DPD.Controls.Interface {
    ///<summary>
    ///interfejs wyboru okresu doręczenia DPD
    ///</summary>
    internal interface I_DeliveryPeriodLookUpEdit : I_BaseList<Cl_DictionaryType> {
    }
}
