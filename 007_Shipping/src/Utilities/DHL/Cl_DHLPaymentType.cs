namespace Shipping.Utilities.DHL
{
    /// <summary>
    /// DHL API payment methods (paymentType, collectOnDeliveryForm).
    /// </summary>
    public class Cl_DHLPaymentType
    {
        public string PaymentMethodTransfer { get { return "BANK_TRANSFER"; } }

        public string PaymentMethodCash { get { return "CASH"; } }
    }
}
