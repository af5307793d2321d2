/*
 * Copies extension own-field values from a document's first source document onto a new document
 * that is being created through the InsERT navigation object. RewriteOwnFieldsFromSourceDocument
 * first screens the navigation document. It then loads both documents through the document factory
 * and builds one Cl_ExtendedOwnFieldDataGetterFactory over the pair, which the later steps share
 * through fields. Each Set…OwnField method checks a privilege or shipping parameter, asks that
 * factory for the getter of one field kind and hands the getter to RewriteOwnField.
 * RewriteOwnField reads the parent's value and writes it into the navigation document under the
 * field name the getter gives for the new document.
 */
using System;
using System.Linq;
using elmeTia.SystemInterfaces.Document;
using Shipping.Utilities.OwnFields.Rewrite.Interface;
using Shipping.Utilities.OwnFields.Data.Get.Base;
using Shipping.Utilities.OwnFields.Data.Get.Exceptions;
using ShippingCommon;
using elmeTia.Document;
using elmeTia.Document.Business;
using elmeTia.Document.Utilities;
using elmeTia.Utilities;
using Shipping.Utilities.OwnFields.Data.Get.Factory;
using Shipping.Utilities.OwnFields.Data.Get.Enumeration;

namespace Shipping.Utilities.OwnFields.Rewrite
{
    public partial class Cl_DocumentOwnFieldRewriter : I_DocumentOwnFieldOperations
    {
        /// <summary>
        /// Navigation document being created: it is the input screened for a source document and
        /// also the object whose own fields RewriteOwnField writes.
        /// </summary>
        private InsERT.SuDokument vrcDocumentNav;
        private I_DocumentFactory vrcDocumentFactory;
        /// <summary>
        /// Loaded from vrcDocumentNav and handed, with the parent, to the getter factory; field
        /// values are written to vrcDocumentNav, not through this object.
        /// </summary>
        private I_Document vrcNewDocument;
        /// <summary>
        /// First source document, loaded only when that source is not of type 51; a null result
        /// stops the rewrite.
        /// </summary>
        private I_Document vrcParentDocument;
        /// <summary>
        /// Rebuilt on each rewrite run for the current new/parent pair; every Set…OwnField method
        /// dereferences it, so they can run only after RewriteOwnFieldsFromSourceDocument has
        /// assigned it.
        /// </summary>
        private Cl_ExtendedOwnFieldDataGetterFactory vrcExtendedOwnFieldDataGetterFactory;

        /// <summary>
        /// Stores the navigation document read by RewriteOwnFieldsFromSourceDocument together with
        /// the factory used to load documents.
        /// </summary>
        public Cl_DocumentOwnFieldRewriter(InsERT.SuDokument vrpDocumentNav,
            I_DocumentFactory vrpDocumentFactory)
        {
            vrcDocumentNav = vrpDocumentNav;
            vrcDocumentFactory = vrpDocumentFactory;
        }

        /// <summary>
        /// Stores only the factory and leaves vrcDocumentNav unset.
        /// </summary>
        public Cl_DocumentOwnFieldRewriter(I_DocumentFactory vrpDocumentFactory)
        {
            vrcDocumentFactory = vrpDocumentFactory;
        }

        /// <summary>
        /// Returns false only when the navigation document is screened out. Past that check it
        /// returns true even when the source is of type 51, the parent is missing or of another
        /// type, or no field was written; the Set…OwnField results are discarded.
        /// </summary>
        public bool RewriteOwnFieldsFromSourceDocument()
        {
            if (CheckIfDocumentHasNotSourceDocument(vrcDocumentNav))
            {
                return false;
            }

            // Loaded before the source type is checked, so it is loaded even on runs where nothing
            // is rewritten.
            vrcNewDocument = vrcDocumentFactory.LoadDocument(vrcDocumentNav);

            // Only the first entry of DokumentyZrodlowe is used; it is converted to int for the
            // database lookup in CheckIfSalesChance, while the same entry goes unconverted to the
            // factory below.
            if (!CheckIfSalesChance(Convert.ToInt32(vrcDocumentNav.DokumentyZrodlowe.First())))
            {
                vrcParentDocument = vrcDocumentFactory.LoadDocument(vrcDocumentNav.DokumentyZrodlowe.First());

                // Built with both documents so each getter can read the parent's value and name
                // the matching field on the new document.
                vrcExtendedOwnFieldDataGetterFactory =
                    new Cl_ExtendedOwnFieldDataGetterFactory(vrcNewDocument, vrcParentDocument);

                // The parent must be one of the four types accepted by CheckDocumentType, the same
                // set the navigation document itself was checked against.
                if (vrcParentDocument != null && CheckDocumentType(vrcParentDocument.DocumentType))
                {
                    // Runs the setters in this fixed order; each has its own privilege or
                    // parameter gate, and a setter whose gate is off does nothing.
                    SetShipmentTemplateOwnField();
                    SetInPostDefaultBoxMachineOwnField();
                    SetInPostBoxMachineOwnField();
                    SetRuchBoxMachineOwnField();
                    SetGLSDeliveryPointOwnField();
                    SetPPLDeliveryPointOwnField();
                    SetAllegroDeliveryPointOwnField();
                    SetCZLDeliveryPointOwnField();
                    SetAllegroUserIdOwnField();
                    SetAllegroTransactionIdOwnField();
                    SetAllegroEmailOwnField();
                    SetAllegroOrderIdOwnField();
                    SetAllegroAccountIdOwnField();
                    SetBaseLinkerOrderIdOwnField();
                }
            }

            return true;
        }

        /// <summary>
        /// Looks the document up by id over Cl_Connection.Connection and reports whether the first
        /// match has Type 51.
        /// </summary>
        private bool CheckIfSalesChance(int vrpDocumentId)
        {
            ClM_Document vlcDocumentBusiness = new ClM_Document();

            return vlcDocumentBusiness.DocumentLoad(Cl_Connection.Connection,
                new Cl_DocumentFilter()
                {
                    DocumentId = vrpDocumentId
                })
            .FirstOrDefault().Type == 51;
        }

        /// <summary>
        /// True for SalesOrder, Corrective, NotInvoicedSalesOrder and AdvanceInvoice; every other
        /// value, including any unnamed value cast from Typ, falls through to false.
        /// </summary>
        private bool CheckDocumentType(E_DocumentType vrpDocumentType)
        {
            switch (vrpDocumentType)
            {
                case E_DocumentType.SalesOrder:
                case E_DocumentType.Corrective:
                case E_DocumentType.NotInvoicedSalesOrder:
                case E_DocumentType.AdvanceInvoice:

                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true, meaning skip, when any of the listed conditions holds; it reads the
        /// vrcDocumentNav field.
        /// </summary>
        private bool CheckIfDocumentHasNotSourceDocument(InsERT.SuDokument vrpDocumentNav)
        {
            // Conditions short-circuit left to right, so DokumentyZrodlowe is tested for null
            // before Any(), and the cast of Typ is reached only for a document with sources. Only
            // a document whose Identyfikator is DBNull.Value can go on. Example: Identyfikator
            // DBNull, one source and Typ cast to SalesOrder give false, and the rewrite proceeds.
            if (vrcDocumentNav.Identyfikator != DBNull.Value || vrcDocumentNav.DokumentyZrodlowe == null
                || !vrcDocumentNav.DokumentyZrodlowe.Any() || !CheckDocumentType((E_DocumentType)vrcDocumentNav.Typ))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern as the other setters: one gate, one getter from the shared factory, then
        /// RewriteOwnField, with a result that is true only when a non-null value was written.
        /// </summary>
        private bool SetPPLDeliveryPointOwnField()
        {
            if (Cl_Common.Privileges.PPL)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.PPLDeliveryPoint);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        private bool SetCZLDeliveryPointOwnField()
        {
            if (Cl_Common.Privileges.CZL)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.CZLDeliveryPoint);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        private bool SetAllegroDeliveryPointOwnField()
        {
            if (Cl_Common.Privileges.AllegroOne)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.AllegroDeliveryPoint);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        private bool SetGLSDeliveryPointOwnField()
        {
            if (Cl_Common.Privileges.GLS)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.GLSDeliveryPoint);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        /// <summary>
        /// Gated on the Ruch privilege and asks for the RuchDefaultBoxMachine getter.
        /// </summary>
        private bool SetRuchBoxMachineOwnField()
        {
            if (Cl_Common.Privileges.Ruch)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.RuchDefaultBoxMachine);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        private bool SetInPostDefaultBoxMachineOwnField()
        {
            if (Cl_Common.Privileges.InPost)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.InPostDefaultBoxMachine);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        /// <summary>
        /// Shares the InPost gate with SetInPostDefaultBoxMachineOwnField but asks for
        /// InPostAlternativeBoxMachine, so with that privilege both box machine fields are
        /// processed.
        /// </summary>
        private bool SetInPostBoxMachineOwnField()
        {
            if (Cl_Common.Privileges.InPost)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.InPostAlternativeBoxMachine);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        private bool SetShipmentTemplateOwnField()
        {
            // Gated on the UseTemplateOnDocument shipping parameter rather than on a privilege.
            if (Cl_Common.ShippingParameters.UseTemplateOnDocument)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.ShipmentTemplate);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        /// <summary>
        /// Gated on the InPost privilege and asks for InPostAllegroTransactionId.
        /// </summary>
        private bool SetAllegroTransactionIdOwnField()
        {
            if (Cl_Common.Privileges.InPost)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.InPostAllegroTransactionId);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        private bool SetAllegroUserIdOwnField()
        {
            if (Cl_Common.Privileges.InPost)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.InPostAllegroUserId);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        /// <summary>
        /// The only setter with two gates: it runs when either InPost or GLS is enabled.
        /// </summary>
        private bool SetAllegroEmailOwnField()
        {
            if (Cl_Common.Privileges.InPost || Cl_Common.Privileges.GLS)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.AllegroEmail);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        private bool SetBaseLinkerOrderIdOwnField()
        {
            // Gated on the IntegrationWithBaseLinker shipping parameter.
            if (Cl_Common.ShippingParameters.IntegrationWithBaseLinker)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.BaseLinkerOrderId);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        private bool SetAllegroOrderIdOwnField()
        {
            if (Cl_Common.Privileges.AllegroOne)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.AllegroOrderId);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        private bool SetAllegroAccountIdOwnField()
        {
            if (Cl_Common.Privileges.AllegroOne)
            {
                bool vlcIsNecessaryToUpdate = false;

                Cl_BaseExtendedOwnFieldDataGetter vlcDataGetter =
                    vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.AllegroAccountId);

                RewriteOwnField(vlcDataGetter, ref vlcIsNecessaryToUpdate);

                return vlcIsNecessaryToUpdate;
            }

            return false;
        }

        /// <summary>
        /// Przepisuje wartość pola własnego dokumentu źródłowego do pola nowego dokumentu. Pole
        /// niewybrane w ustawieniach jest pomijane.
        /// </summary>
        private void RewriteOwnField(Cl_BaseExtendedOwnFieldDataGetter vrpDataGetter, ref bool vrpIsNecessaryToUpdate)
        {
            // Cl_OwnFieldNotSelectedException thrown by either getter call is swallowed and leaves
            // vrpIsNecessaryToUpdate unchanged, so one unselected field does not stop the setters
            // that follow; other exceptions propagate.
            try
            {
                object vrlValue = vrpDataGetter.GetParentDocumentOwnFieldValue();
                // A null parent value writes nothing and keeps the flag false; any non-null value
                // is copied.
                if (vrlValue != null)
                {
                    // Writes through the navigation document's indexer, keyed by the new
                    // document's field name, so the value lands in the document being created
                    // rather than in vrcNewDocument.
                    vrcDocumentNav[vrpDataGetter.GetNewDocumentOwnFieldName()] = vrlValue;
                    // Set only after the indexer write has returned without throwing.
                    vrpIsNecessaryToUpdate = true;
                }
            }
            catch (Cl_OwnFieldNotSelectedException)
            {
            }
        }
    }
}
