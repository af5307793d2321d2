/*
 * Holds one paid order's recipient name and address, payment date and amount, record ID,
 * marketplace and line items. Every value is kept as a display string.
 */
using System.Collections.Generic;

namespace Shipping.Models
{
    public class SummaryReport
    {
        public SummaryReport()
        {
            // Starts with an empty list, so items can be added without a null check.
            items = new List<SummaryReportItems>();
        }
        public string recipientName { get; set; }
        public string recipientAddressStreets { get; set; }
        public string AddressCityState { get; set; }
        public string AddressCountryDesc { get; set; }
        public string DatePaid { get; set; }
        public string AmountPaid { get; set; }
        public string RecordID { get; set; }
        public string Marketplace { get; set; }
        public List<SummaryReportItems> items { get; set; }
    }
}
