/*
 * Internal lookup list over Cl_DictionaryType items that adds a settable E_PrintPatternType
 * property to the I_BaseList members.
 */
namespace Shipping.Controls.Interface {
    using elmeTia.Controls.BaseForms.Interface;
    using elmeTia.Utilities.Reflection;
    using ShippingCommon.Utilities;

    internal interface I_DocumentsPatternsLookUpEdit : I_BaseList<Cl_DictionaryType> {
        E_PrintPatternType PrintPatternType { get; set; }
    }
}
