/*
 * Pairs a payment option enum value with its display name text.
 */
namespace Shipping.Utilities.InPost.Entity
{
    public class ClE_PaymentType
    {
        public E_InPostBoxMachinePaymentType PaymentTypeEnum { get; set; }
        public string PaymentType { get; set; }
    }
}
