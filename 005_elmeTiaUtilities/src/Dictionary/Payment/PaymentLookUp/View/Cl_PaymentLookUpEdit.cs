using DevExpress.XtraEditors;
using elmeTia.Dictionary.Payment.Utilities;

namespace elmeTia.Dictionary.Payment.PaymentLookUp.View
{
    /// <summary>
    /// Look-up of the forms of payment of one payment type.
    /// </summary>
    public class Cl_PaymentLookUpEdit : LookUpEdit
    {
        public E_PaymentType PaymentType { get; set; }
    }
}
