/*
 * Describes a pending shipment: its type, expiration timestamp, processing options, recommended
 * document types, email label details and document references. Each constructor pre-creates nested
 * objects and lists, and all strings start empty. A new PendingShipmentDetail therefore holds no
 * nulls until a caller assigns one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models.FedExModel
{
    public class PendingShipmentDetail
    {
        public string pendingShipmentType { get; set; } = string.Empty;
        /// <summary>
        /// Kept as a string, so its format is whatever the caller writes. Nothing here parses or
        /// checks it.
        /// </summary>
        public string expirationTimeStamp { get; set; } = string.Empty;
        public PendingShipmentDetail()
        {
            this.recommendedDocumentSpecification = new RecommendedDocumentSpecification();
            this.emailLabelDetail = new EmailLabelDetail();
            documentReferences = new List<DocumentReference>();
            processingOptions = new processingOption();
        }
        /// <summary>
        /// A single object wrapping a list of option strings rather than a list itself, so options
        /// are added through processingOptions.options.
        /// </summary>
        public processingOption processingOptions { get; set; }
        public RecommendedDocumentSpecification recommendedDocumentSpecification { get; set; }
        public EmailLabelDetail emailLabelDetail { get; set; }
        public List<DocumentReference> documentReferences { get; set; }
    }
    public class processingOption
    {
        public processingOption()
        {
            this.options = new List<string>();
        }
        public List<string> options { get; set; }
    }
    public class RecommendedDocumentSpecification
    {
        public RecommendedDocumentSpecification()
        {
            types = new List<string>();
        }
        public List<string> types { get; set; }
    }
    public class EmailLabelDetail
    {
        public string message { get; set; } = string.Empty;
        public EmailLabelDetail()
        {
            recipients = new List<Recipient>();
        }
        /// <summary>
        /// Uses the same Recipient type as RequestedShipment.Recipients.
        /// </summary>
        public List<Recipient> recipients { get; set; }
    }

    public class DocumentReference
    {
        public string documentType { get; set; } = string.Empty;
        public string customerReference { get; set; } = string.Empty;
        public string description { get; set; } = string.Empty;
        public string documentId { get; set; } = string.Empty;
    }
}
