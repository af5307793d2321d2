namespace Shipping.Utilities.DHL
{
    /// <summary>
    /// DHL API payer types (shippingPaymentType, payerType).
    /// </summary>
    public class Cl_DHLPayerType
    {
        public string PayerTypeShipper { get { return "SHIPPER"; } }

        public string PayerTypeReceiver { get { return "RECEIVER"; } }

        public string PayerTypeUser { get { return "USER"; } }
    }
}
