/*
 * Builds a new sales order from the line differences between a source order and its related
 * document, as returned by the unit of work. Lines whose ob_IloscMag is zero are dropped, and the
 * rest become product lines of an order in the source order's warehouse for its customer.
 * Own-field values chosen by parameters are copied from the source before the order is saved.
 * Outside simulation, the new order is then linked to the source and the source's status is
 * updated in one transaction. With no remaining lines, no order is created and null is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.SystemInterfaces.Document;
using IssueManagement.DAL;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.LinesExpander;
using IssueManagementAPI.Components.Utilities;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.OwnFieldDocumentTypeGetter;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations;
using System.Transactions;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer;
using ExtendedOwnFieldUtilities = elmeTia.Dictionary.ExtendedOwnField.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.SystemDocument
{
    public class Cl_DifferentialSalesOrderCreator : I_DifferentialSalesOrderCreator
    {
        private readonly I_DocumentFactory vrcFactory;
        private readonly I_DocumentSaver vrcDocumentSaver;
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;
        private readonly I_LinesExpander vrcLinesExpander;
        private readonly I_IssueManagementParameters vrcIssueManagementParameters;
        private readonly I_OwnFieldDocumentTypeGetter vrcOwnFieldDocumentTypeGetter;
        private readonly I_DocumentOwnFieldRewriter vrcDocumentOwnFieldRewriter;

        public Cl_DifferentialSalesOrderCreator(I_DocumentFactory vrpFactory, I_DocumentSaver vrpDocumentSaver, I_IssueManagementUnitOfWork vrpUnitOfWork, 
                                                I_LinesExpander vrpLineExpander, I_IssueManagementParameters vrpIssueManagementParameters, I_OwnFieldDocumentTypeGetter vrpOwnFieldDocumentTypeGetter, I_DocumentOwnFieldRewriter vrpDocumentOwnFieldRewriter)
        {
            this.vrcFactory = vrpFactory;
            this.vrcDocumentSaver = vrpDocumentSaver;
            this.vrcUnitOfWork = vrpUnitOfWork;
            this.vrcLinesExpander = vrpLineExpander;
            this.vrcIssueManagementParameters = vrpIssueManagementParameters;
            this.vrcOwnFieldDocumentTypeGetter = vrpOwnFieldDocumentTypeGetter;
            this.vrcDocumentOwnFieldRewriter = vrpDocumentOwnFieldRewriter;
        }

        /// <summary>
        /// Returns null when there are no differing lines; otherwise the order is saved through
        /// TrySaveDocument, with the simulation flag passed on.
        /// </summary>
        public I_Document CreateDifferentialSalesOrder(I_Document vrpSourceDocument, I_Document vrpRelatedDocument, E_SalesOrderCompletionEndAction vrpEndAction, string vrpUserName, bool vrpSimulation = false)
        {
            I_Document loCreatedDocument = null;
            loCreatedDocument = this.GenerateDifferentialSalesOrder(vrpSourceDocument, vrpRelatedDocument, vrpUserName);

            if (loCreatedDocument != null)
            {
                this.vrcDocumentSaver.TrySaveDocument(this.vrcFactory, loCreatedDocument, vrpSimulation);
                // In simulation the database link and status update are skipped, so the source
                // order stays as it was.
                if (!vrpSimulation)
                {
                    // Uses the Id the created document has after saving.
                    this.SetDocumentsData(loCreatedDocument.Id, vrpSourceDocument.Id);
                }
            }

            return loCreatedDocument;
        }

        private void SetDocumentsData(int vrpDocumentId, int vrpSourceDocumentId)
        {
            // Both writes share one TransactionScope; if either throws, Complete is never reached
            // and disposing the scope rolls both back.
            using (var loTransactionScope = new TransactionScope())
            {
                this.vrcUnitOfWork.DifferentialSalesOrderDataSet(vrpDocumentId, vrpSourceDocumentId);
                this.vrcUnitOfWork.UpdateSalesOrderStatus(vrpSourceDocumentId, 8, 3);

                loTransactionScope.Complete();
            }
        }

        private I_Document GenerateDifferentialSalesOrder(I_Document vrpSourceDocument, I_Document vrpRelatedDocument,
            string vrpUserName)
        {
            I_Document loCreatedSalesOrder = null;

            // This is an iterator, so nothing is queried yet. Any below runs the unit-of-work
            // query, and any later enumeration of the same sequence runs it again.
            var loRelatedProductOperationResult = this.CreateDifferentialPositionData(vrpSourceDocument, vrpRelatedDocument);

            if (loRelatedProductOperationResult.Any())
            {
                var loOperationResult = new Cl_DocumentInitializer(this.vrcLinesExpander, vrcUnitOfWork);

                // Created in the source order's warehouse and given its customer before the lines
                // are initialized.
                loCreatedSalesOrder = this.vrcFactory.CreateSalesOrder(vrpSourceDocument.WarehouseId);
                loCreatedSalesOrder.CustomerId = vrpSourceDocument.CustomerId;

                loOperationResult.InitializeDocument(this.vrcFactory, loCreatedSalesOrder, null, loRelatedProductOperationResult, vrpUserName, true);

                // Own fields are copied after initialization and before the caller saves the
                // order.
                this.RewriteOwnFieldsData(loCreatedSalesOrder, vrpSourceDocument);
            }

            return loCreatedSalesOrder;
        }

        private IEnumerable<I_Product> CreateDifferentialPositionData(I_Document vrpSourceDocument, I_Document vrpRelatedDocument)
        {
            // Lines whose ob_IloscMag is 0 are dropped. If every line is dropped, Any is false and
            // no order is made.
            var lcDetailsResult = this.vrcUnitOfWork.GetDifferentialLineData(vrpSourceDocument.Id, vrpRelatedDocument.Id)
                .Where(x => x.ob_IloscMag != 0);

            foreach (var loDetail in lcDetailsResult)
            {
                // Scanned carries the line quantity. With an ss_Przel of 1 or more it is
                // ob_IloscMag times ss_Przel, otherwise ob_IloscMag divided by it; e.g. 10 with 2
                // gives 20, and 10 with 0.5 also gives 20. Prices, unit, description, discount and
                // VAT id are copied unchanged.
                yield return new ClE_Product
                {
                    Id = loDetail.ob_TowId,
                    Scanned = loDetail.ss_Przel >= 1 ? Convert.ToDecimal(loDetail.ob_IloscMag * loDetail.ss_Przel) : Convert.ToDecimal(loDetail.ob_IloscMag / loDetail.ss_Przel),
                    UoM = loDetail.ob_Jm,
                    BruttoPrice = loDetail.ob_CenaBrutto,
                    NettoPrice = loDetail.ob_CenaNetto,
                    Description = loDetail.ob_Opis,
                    Discount = loDetail.ob_Rabat,
                    VatId = loDetail.ob_VatId
                };
            }
        }

        /// <summary>
        /// Writes only the link, without the status update or transaction that SetDocumentsData
        /// uses.
        /// </summary>
        private void SetDiffenentialSalesOrderData(int vrpDocumentId, int vrpRelatedDocumentId)
        {
            this.vrcUnitOfWork.DifferentialSalesOrderDataSet(vrpDocumentId, vrpRelatedDocumentId);
        }

        private void RewriteOwnFieldsData(I_Document vrlSalesOrderCreatedDocument, I_Document vrpSalesOrderBaseDocument)
        {
            // Each of the four blocks below copies one own field from the base order to the
            // created one. A parameter value of 0 skips that field; any other value is looked up
            // as a document extended own field.
            var baseExpandedOwnFieldManager = new ClM_ExtendedOwnField();

            if (this.vrcIssueManagementParameters.DocumentsParameters.CreatedDocumentOwnField != 0)
            {
                var targetExtentedOwnField = baseExpandedOwnFieldManager.ExtendedFieldGet(this.vrcIssueManagementParameters.DocumentsParameters.CreatedDocumentOwnField, ExtendedOwnFieldUtilities.E_ExtendedOwnFieldObjectType.Documents);

                this.vrcDocumentOwnFieldRewriter.RewriteOwnFieldValue(vrlSalesOrderCreatedDocument, vrpSalesOrderBaseDocument, targetExtentedOwnField);
            }

            if (this.vrcIssueManagementParameters.DocumentsParameters.SaveIncompleteSOConditionFlag != 0)
            {
                // Unlike the others, this parameter goes through Convert.ToInt32 before the
                // lookup.
                var targetExtentedOwnField = baseExpandedOwnFieldManager.ExtendedFieldGet(Convert.ToInt32(this.vrcIssueManagementParameters.DocumentsParameters.SaveIncompleteSOConditionFlag), ExtendedOwnFieldUtilities.E_ExtendedOwnFieldObjectType.Documents);

                this.vrcDocumentOwnFieldRewriter.RewriteOwnFieldValue(vrlSalesOrderCreatedDocument, vrpSalesOrderBaseDocument, targetExtentedOwnField);
            }

            if (this.vrcIssueManagementParameters.DocumentsParameters.GenerateDifferentialSalesOrderConditionFlag != 0)
            {
                var targetExtentedOwnField = baseExpandedOwnFieldManager.ExtendedFieldGet(this.vrcIssueManagementParameters.DocumentsParameters.GenerateDifferentialSalesOrderConditionFlag, ExtendedOwnFieldUtilities.E_ExtendedOwnFieldObjectType.Documents);

                this.vrcDocumentOwnFieldRewriter.RewriteOwnFieldValue(vrlSalesOrderCreatedDocument, vrpSalesOrderBaseDocument, targetExtentedOwnField);
            }

            // Unlike the three above, this field id comes from the static shipping parameters
            // rather than the injected issue-management parameters.
            if (ShippingCommon.Cl_Common.ShippingParameters.TemplateOwnFieldOnSO != 0)
            {
                var vrlTargetExtendedOwnField = baseExpandedOwnFieldManager.ExtendedFieldGet(ShippingCommon.Cl_Common.ShippingParameters.TemplateOwnFieldOnSO, ExtendedOwnFieldUtilities.E_ExtendedOwnFieldObjectType.Documents);

                this.vrcDocumentOwnFieldRewriter.RewriteOwnFieldValue(vrlSalesOrderCreatedDocument, vrpSalesOrderBaseDocument, vrlTargetExtendedOwnField);
            }
        }
    }
}
