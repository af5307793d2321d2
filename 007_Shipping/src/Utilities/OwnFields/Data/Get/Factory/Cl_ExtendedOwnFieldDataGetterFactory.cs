/*
 * Maps each E_ExtendedOwnFieldToRewriteType value to a getter object that reads one kind of own
 * field data. Every getter it creates receives the same two documents passed to the constructor.
 * The factory keeps no other state, so one instance can create getters for several types over the
 * same document pair. Types without a case in the switch produce null, so callers must check the
 * result before using it.
 */
using Shipping.BaseLinker.OwnFields.Data.Get;
using Shipping.Utilities.AllegroData.OwnField.Get;
using Shipping.Utilities.InPost.OwnFields.Data.Get;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Enumeration;
using Shipping.Utilities.PPL.OwnFields.Data.Get;
using Shipping.Utilities.Ruch.OwnFields.Data.Get;
using elmeTia.SystemInterfaces.Document;

namespace Shipping.Utilities.OwnFields.Data.Get.Factory
{
    /// <summary>
    /// Factory zwracające obiekty pobierające dane własnych pól dodatkowych, w zależności od podanego typu.
    /// </summary>
    internal class Cl_ExtendedOwnFieldDataGetterFactory
    {
        /// <summary>
        /// The document passed first to every getter; set once in the constructor.
        /// </summary>
        private readonly I_Document vrcNewDocument;
        /// <summary>
        /// Optional second document passed to every getter. It stays null when the constructor is
        /// called with only the new document, and each getter then receives null.
        /// </summary>
        private readonly I_Document vrcDocumentParent;

        /// <summary>
        /// The parent defaults to null, so callers that work with a single document can omit it.
        /// </summary>
        public Cl_ExtendedOwnFieldDataGetterFactory(I_Document vrpNewDocument, I_Document vrpDocumentParent = null)
        {
            vrcNewDocument = vrpNewDocument;
            vrcDocumentParent = vrpDocumentParent;
        }

        /// <summary>
        /// Metoda zwracająca obiekt pobierający dane własnego pola dodatkowego dla podanego typu.
        /// </summary>
        /// <param name="vrpOwnFieldType">Typ, którego dane pobiera</param>
        /// <returns>Obiekt pobierający dane lub null dla nieobsługiwanego typu</returns>
        public Cl_BaseExtendedOwnFieldDataGetter GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType vrpOwnFieldType)
        {
            // Stays null unless a case below matches.
            Cl_BaseExtendedOwnFieldDataGetter ClBaseExtendedOwnFieldDataGetter = null;

            // Each case builds a new getter on every call, so repeated calls for the same type
            // return distinct objects sharing the same two documents.
            switch (vrpOwnFieldType)
            {
                case E_ExtendedOwnFieldToRewriteType.InPostAllegroTransactionId:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_InPostAllegroTransactionIdOwnFieldDataGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.InPostAllegroUserId:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_InPostAllegroUserIdOwnFieldDataGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.InPostAlternativeBoxMachine:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_InPostAlternativeBoxMachineOwnFieldDataGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.InPostDefaultBoxMachine:
                    // The InPostDefaultBoxMachine type maps to
                    // Cl_InPostDefoultBoxMachineOwnFieldDataGetter, spelled as it stands.
                    ClBaseExtendedOwnFieldDataGetter = new Cl_InPostDefoultBoxMachineOwnFieldDataGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.ShipmentTemplate:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_ShipmentTemplateOwnFieldDataGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.AllegroEmail:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_AllegroEmailOwnFieldDataGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.BaseLinkerOrderId:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_BaseLinkerOrderIdOwnFieldDataGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.AllegroOrderId:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_AllegroOrderOwnFieldGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.AllegroAccountId:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_AllegroAccountOwnFieldGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                // RuchDefaultBoxMachine maps to Cl_RuchBoxMachineOwnFieldGetter.
                case E_ExtendedOwnFieldToRewriteType.RuchDefaultBoxMachine:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_RuchBoxMachineOwnFieldGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.GLSDeliveryPoint:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_GLSReceivingPointOwnFieldGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.PPLDeliveryPoint:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_PPLReceivingPointOwnFieldGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.AllegroDeliveryPoint:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_AllegroDeliveryPointOwnFieldGetter(vrcNewDocument, vrcDocumentParent);
                    break;
                case E_ExtendedOwnFieldToRewriteType.CZLDeliveryPoint:
                    ClBaseExtendedOwnFieldDataGetter = new Cl_CZLDeliveryPointOwnFieldGetter(vrcNewDocument, vrcDocumentParent);
                    break;
            }

            // Null here means the type has no case above.
            return ClBaseExtendedOwnFieldDataGetter;
        }
    }
}
