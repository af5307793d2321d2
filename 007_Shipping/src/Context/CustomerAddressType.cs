/*
 * Pairs a customer id with two independent flags, DeliveryAddress and MailingAddress.
 */
namespace Shipping.Context
{
    public partial class CustomerAddressType
    {
        public int CustomerId { get; set; }
        public bool DeliveryAddress { get; set; }
        public bool MailingAddress { get; set; }
        
    }
}
