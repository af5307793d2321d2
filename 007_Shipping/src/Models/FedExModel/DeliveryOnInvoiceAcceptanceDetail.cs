/*
 * Holds one recipient, created by the constructor so callers can set its members without assigning
 * it first.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models.FedExModel
{
    public class DeliveryOnInvoiceAcceptanceDetail
    {
        public RateQuoteRecipient recipient { get; set; }

        public DeliveryOnInvoiceAcceptanceDetail()
        {
            this.recipient = new RateQuoteRecipient();
        }

    }
}
