/*
 * Models the FedEx Ground end-of-day close reply as a tree: the root's output holds alerts and
 * close documents, and each document splits into numbered parts that carry an image string.
 * Nothing here derives from BaseResponse; FedExGroundEndofDayMasterResponse wraps the root.
 */
using System.Collections.Generic;

namespace Shipping.Responses
{
    public class FedExGroundEndofDayResponse
    {
        public string transactionId { get; set; }
        public string customerTransactionId { get; set; }
        public FedExGroundEndofDayOutput output  { get; set; }

        public FedExGroundEndofDayResponse()
        {

        }
    }

    public class FedExGroundEndofDayOutput 
    {
        public List<Alerts> alerts { get; set; }
        public List<CloseDocuments> closeDocuments { get; set; }

        public FedExGroundEndofDayOutput()
        {

        }
    }

    public class CloseDocuments
    {
        public string type { get; set; }
        public string shippingCycle { get; set; }
        public string shippingDocumentDisposition { get; set; }
        public string accessReference { get; set; }
        /// <summary>
        /// Unset ints read 0, so a missing resolution or copy count can't be told apart from an
        /// explicit zero.
        /// </summary>
        public int resolution { get; set; }
        public int copiesToPrint { get; set; }
        public List<Parts> parts { get; set; }

        public CloseDocuments()
        {

        }
    }

    public class Parts
    {
        public int documentPartSequenceNumber { get; set; }
        public string image { get; set; }
        public Parts()
        {

        }
    }
}
