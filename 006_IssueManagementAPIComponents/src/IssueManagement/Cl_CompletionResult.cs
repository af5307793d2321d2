/*
 * Carries the outcome that EndCompletion returns: a message, the shipment creator, the completed
 * document and the document generated from it. Each value is set once in the constructor, and the
 * private setters keep it from being reassigned afterwards.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.IssueManagement.ShippingCreator;

namespace IssueManagementAPI.Components.IssueManagement
{
    public class Cl_CompletionResult
    {
        public Cl_CompletionResult(string vrpMessage, Cl_ShipmentCreator vrpShipmentCreator, ClE_Document vrpDocument, ClE_Document vrpGeneratedDocument)
        {
            this.Message = vrpMessage;
            this.ShipmentCreator = vrpShipmentCreator;
            this.Document = vrpDocument;
            this.GeneratedDocument = vrpGeneratedDocument;
        }

        public string Message
        {
            get;
            private set;
        }

        public Cl_ShipmentCreator ShipmentCreator
        {
            get;
            private set;
        }

        public ClE_Document Document
        {
            get;
            private set;
        }

        public ClE_Document GeneratedDocument
        {
            get;
            private set;
        }
    }
}
