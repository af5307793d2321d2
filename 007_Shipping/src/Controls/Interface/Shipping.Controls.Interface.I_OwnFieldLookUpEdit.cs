/*
 * Internal lookup contract that joins the extended own-field lookup with an I_BaseList of
 * ClE_ExtendedOwnField, plus a settable E_OwnFieldType, which is either Dictionary (5) or SQL (6).
 */
namespace Shipping.Controls.Interface {
    using elmeTia.Controls.BaseForms.Interface;
    using elmeTia.Dictionary.ExtendedOwnField.Entity;
    using elmeTia.Dictionary.ExtendedOwnField.Interface;
    using Shipping.OwnField.Enum;

    internal interface I_OwnFieldLookUpEdit : I_ExtendedOwnFieldLookUpEdit, I_BaseList<ClE_ExtendedOwnField> {
        E_OwnFieldType OwnFieldType { get; set; }
    }
}
