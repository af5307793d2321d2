/*
 * Holds the state of one completion session over a document. Load fixes the document's lines into
 * DocumentLines and fills the issue buffer. After that, the Issue overloads, serial-number scans,
 * undo and resets all work on those same line objects. Matching scans is delegated to the issue
 * manager, buffering to the issue buffer, and finishing to the end-completion manager, which gets
 * the lines with the Simulation and WarehouseEffect settings. DocumentLines stays null until Load
 * runs, and every scanning method passes or iterates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.DocumentsUtilities.Blockers.DocumentBlocker;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion;
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using IssueManagementAPI.Components.IssueManagement.BufferManager.Utilities;
using IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager;
using IssueManagementAPI.Components.IssueManagement.CompletionManagers.IssueManager;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations;
using IssueManagementAPI.Components.IssueManagement.ScannerCalculator;
using IssueManagementAPI.Components.IssueManagement.SerialNumbersDuplicationChecker;
using IssueManagementAPI.Components.IssueManagement.ShippingCreator;
using IssueManagementAPI.Components.Parameters.Groups;

namespace IssueManagementAPI.Components.IssueManagement
{
    public class Cl_CompletionManagement : I_CompletionManagement
    {
        /// <summary>
        /// Captured when the instance is created; EndCompletion uses it as the session start unless
        /// a start date is passed in.
        /// </summary>
        private readonly DateTime vrcStartDate = DateTime.Now;

        private readonly I_IssueBuffer vrcIssueBuffer;
        private readonly I_FlagChanger vrcFlagChanger;
        private readonly I_DocumentsLoader vrcDocumentsLoader;
        private readonly I_IssueManager vrcIssueManager;
        private readonly I_EndCompletionManager vrcEndCompletionManager;
        private readonly I_SerialNumberDuplicationChecker vrcSerialNumberDuplicationChecker;

        public Cl_CompletionManagement(I_IssueBuffer vrpIssueBuffer, I_FlagChanger vrpFlagChanger, I_DocumentsLoader vrpDocumentsLoader,
            I_IssueManager vrpIssueManager, I_EndCompletionManager vrpEndCompletionManager, I_SerialNumberDuplicationChecker vrpSerialNumberDuplicationChecker)
        {
            this.vrcIssueBuffer = vrpIssueBuffer;
            this.vrcFlagChanger = vrpFlagChanger;
            this.vrcDocumentsLoader = vrpDocumentsLoader;
            this.vrcIssueManager = vrpIssueManager;
            this.vrcEndCompletionManager = vrpEndCompletionManager;
            this.vrcSerialNumberDuplicationChecker = vrpSerialNumberDuplicationChecker;
        }

        public IssueManagement.ScannerCalculator.Cl_Quantities Quantities 
        {
            get { return this.vrcIssueBuffer.Quantities; }
        }

        public bool IsDocumentChangedInSystem 
        {
            get { return this.vrcIssueBuffer.IsDocumentChanged; }
        }

        public IEnumerable<Cl_History> History 
        {
            get { return this.vrcIssueBuffer.History; }
        }

        /// <summary>
        /// Not used while scanning; it is only forwarded to the end-completion manager by
        /// EndCompletion.
        /// </summary>
        public bool Simulation 
        {
            get;
            set;
        }

        /// <summary>
        /// Set only by Load. The Issue calls, serial scans, undo and resets read or change Scanned
        /// on these same objects.
        /// </summary>
        public IEnumerable<ClE_Product> DocumentLines
        {
            get;
            private set;
        }

        public bool WarehouseEffect
        {
            get;
            set;
        }

        public void Load(ClE_Document vrpDocument)
        {
            // ToList fixes the lines into one list, so every later read sees the same objects and
            // their Scanned changes, whatever kind of sequence the loader returns.
            this.DocumentLines = this.vrcDocumentsLoader.LinesLoader.LoadExistedLinesFromDocument(vrpDocument, true, false).ToList();

            // A DocumentRelativeId of 0 keys the buffer on the document's own Id; e.g. Id 15 with
            // relative id 0 gives 15, while relative id 7 gives 7.
            var loSourceId = vrpDocument.DocumentRelativeId == 0 ? vrpDocument.Id : vrpDocument.DocumentRelativeId;
            this.vrcIssueBuffer.LoadBuffer(loSourceId, this.DocumentLines);
        }

        public Cl_ScanResult Issue(string vrpBarcode)
        {
            return this.vrcIssueManager.Issue(vrpBarcode, this.DocumentLines);
        }

        public Cl_ScanResult Issue(ClE_Product vrpProduct)
        {
            return this.vrcIssueManager.Issue(vrpProduct, this.DocumentLines);
        }

        public Cl_ScanResult Issue(Cl_ScannedProduct vrpScannedProduct)
        {
            return this.vrcIssueManager.Issue(vrpScannedProduct, this.DocumentLines);
        }

        public Cl_ScannedProduct GetScannedProduct(string vrpBarcode)
        {
            return this.vrcIssueManager.GetScannedProduct(vrpBarcode, this.DocumentLines);
        }

        public Cl_ScanResult Issue(Cl_ConcreteProductIssueContainer vrpConcreteProduct, decimal vrpQuantity)
        {
            return this.vrcIssueManager.Issue(vrpConcreteProduct, vrpQuantity, this.DocumentLines);
        }

        public void ScanSerialNumbers(Cl_ScannedProduct vrpProduct, IEnumerable<string> vrpSerialNumbers)
        {
            // Materialized once so the checking loop and the buffer call below see the same serial
            // numbers even when a lazily built sequence was passed.
            vrpSerialNumbers = vrpSerialNumbers.ToList();

            // Every serial number is checked before any state changes, so an exception from the
            // checker leaves Scanned and the buffer untouched.
            var loChecker = this.GetSerialNumberDuplicationChecker();
            foreach (var loSerialNumber in vrpSerialNumbers)
            {
                loChecker.CheckSerialNumber(loSerialNumber);
            }

            // Scanned grows by the product's Quantity, not by how many serial numbers were given;
            // e.g. Scanned 2 and Quantity 3 gives 5.
            vrpProduct.Product.Scanned += vrpProduct.Quantity;

            this.vrcIssueBuffer.AddSerialNumberToBuffer(vrpProduct.Product, vrpProduct.Quantity, vrpSerialNumbers);
        }

        public Cl_CompletionResult EndCompletion(ClE_Document vrpDocument, E_SalesOrderCompletionEndAction vrpEndAction, bool? vrpWarehouseEffect, string vrpUserName, DateTime? vrpStaredDate = null)
        {
            // A null argument keeps the current WarehouseEffect; a value replaces it for this call
            // and for later ones.
            if(vrpWarehouseEffect.HasValue)
                this.WarehouseEffect = vrpWarehouseEffect.Value;

            // Defaults to the construction time held in vrcStartDate; a passed start date replaces
            // it.
            var startDateTime = this.vrcStartDate;
            if(vrpStaredDate.HasValue)
            {
                startDateTime = vrpStaredDate.Value;
            }

            return this.vrcEndCompletionManager.EndCompletion(vrpDocument, this.DocumentLines, vrpEndAction, this.WarehouseEffect, this.Simulation, startDateTime, vrpUserName);
        }

        public void CancelCompletion(ClE_Document vrpDocument)
        {
            this.vrcFlagChanger.CancelCompletion(vrpDocument);
        }

        public E_SalesOrderCompletionEndAction ConvertSalesOrderAction(E_SalesOrderCompletedAction vrpCompletedAction)
        {
            // Ask is rejected first with its own message. Every other value maps to the end action
            // of the same name, and anything unmatched falls through to the exception after the
            // switch.
            if (vrpCompletedAction == E_SalesOrderCompletedAction.Ask)
            {
                throw new ArgumentException("Nie można przekazać opcji 'Ask'. Należy wybrać konkretną opcję.");
            }

            switch (vrpCompletedAction)
            {
                case E_SalesOrderCompletedAction.OnlySave:
                    return E_SalesOrderCompletionEndAction.OnlySave;
                case E_SalesOrderCompletedAction.FromOwnField:
                    return E_SalesOrderCompletionEndAction.FromOwnField;
                case E_SalesOrderCompletedAction.GenerateBillOfSale:
                    return E_SalesOrderCompletionEndAction.GenerateBillOfSale;
                case E_SalesOrderCompletedAction.GenerateSalesInvoice:
                    return E_SalesOrderCompletionEndAction.GenerateSalesInvoice;
                case E_SalesOrderCompletedAction.GenerateWarehouseShipment:
                    return E_SalesOrderCompletionEndAction.GenerateWarehouseShipment;
            }

            throw new ArgumentException("Nieprawidłowy typ kompletacji.");
        }

        /// <summary>
        /// Clears only the buffer; the Scanned values on DocumentLines stay as they are.
        /// </summary>
        public void DeleteBuffer()
        {
            this.vrcIssueBuffer.DeleteAll();
        }

        /// <summary>
        /// Resets only the in-memory counts; the buffer is not touched.
        /// </summary>
        public void DeleteScanStatus()
        {
            foreach (var loProduct in this.DocumentLines)
            {
                loProduct.Scanned = 0;
            }
        }

        public ClE_Product UndoLastIssue()
        {
            // The buffer undoes its last entry using the last scanned quantity and returns that
            // entry, whose system product and line ids locate the document line.
            var loProductToUndo = this.vrcIssueBuffer.UndoLast(this.vrcIssueBuffer.LastScannedQuantity);
          
            // Matching on both product Id and LineId picks one line. No match yields null and
            // changes nothing; more than one match makes SingleOrDefault throw.
            var loItem = this.DocumentLines.SingleOrDefault(prod => prod.Id == loProductToUndo.SystemProductId && prod.LineId == loProductToUndo.SystemLineId);
            if (loItem != null)
            {
                // Scanned becomes the buffered quantity minus the last scanned quantity; e.g.
                // QuantityScanned 5 and a last quantity of 2 leave Scanned at 3.
                loItem.Scanned = loProductToUndo.QuantityScanned.Value - this.vrcIssueBuffer.LastScannedQuantity;
            }

            return loItem;
        }

        /// <summary>
        /// Drops the product's buffered scans and then zeroes its Scanned count, so the line and
        /// the buffer agree.
        /// </summary>
        public void RemoveBufferLine(ClE_Product vrpSelectedProduct)
        {
            this.vrcIssueBuffer.RemoveBufferFromProduct(vrpSelectedProduct);
            vrpSelectedProduct.Scanned = 0;
        }

        public void SaveBuffer()
        {
            this.vrcIssueBuffer.SaveBuffer();
        }

        /// <summary>
        /// Returns the injected checker, the same instance on every call, so callers' checks and
        /// ScanSerialNumbers share whatever state it keeps.
        /// </summary>
        public I_SerialNumberDuplicationChecker GetSerialNumberDuplicationChecker()
        {
            return this.vrcSerialNumberDuplicationChecker;
        }
    }
}
