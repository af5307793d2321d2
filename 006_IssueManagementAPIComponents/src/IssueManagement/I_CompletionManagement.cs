/*
 * Per-document completion session. Scans go in by barcode, product, concrete product with
 * quantity, or resolved Cl_ScannedProduct; unlike I_IssueManager, these take no lines argument,
 * and DocumentLines exposes the lines. Serial numbers attach to a scanned product. The buffer can
 * be saved, undone, cleared whole or per line, and the session ends through EndCompletion or
 * CancelCompletion.
 */
using System;
using System.Collections.Generic;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.ScannerCalculator;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.IssueManagement.CompletionManagers.IssueManager;

namespace IssueManagementAPI.Components.IssueManagement
{
    public interface I_CompletionManagement
    {
        Cl_ScanResult Issue(string vrpBarcode);
        Cl_ScanResult Issue(ClE_Product vrpProduct);
        Cl_ScanResult Issue(Cl_ConcreteProductIssueContainer vrpConcreteProduct, decimal vrpQuantity);
        void ScanSerialNumbers(Cl_ScannedProduct vrpProduct, IEnumerable<string> vrpSerialNumbers);

        Cl_Quantities Quantities { get; }
        IEnumerable<ClE_Product> DocumentLines { get; }

        IEnumerable<IssueManagement.BufferManager.Utilities.Cl_History> History { get; }
        bool IsDocumentChangedInSystem { get; }

        /// <summary>
        /// Warehouse effect and start date are nullable here, with the date defaulting to null,
        /// while I_EndCompletionManager.EndCompletion requires both plus a simulation switch.
        /// </summary>
        Cl_CompletionResult EndCompletion(ClE_Document vrpDocument, E_SalesOrderCompletionEndAction vrpEndAction, bool? vrpWarehouseEffect, string vrpUserName, DateTime? vrpStaredDate = null);
        void CancelCompletion(ClE_Document vrpDocument);
        /// <summary>
        /// Maps the parameter group's E_SalesOrderCompletedAction onto
        /// E_SalesOrderCompletionEndAction.
        /// </summary>
        E_SalesOrderCompletionEndAction ConvertSalesOrderAction(Parameters.Groups.E_SalesOrderCompletedAction vrpCompletedAction);

        void DeleteBuffer();
        ClE_Product UndoLastIssue();

        void SaveBuffer();
        
        SerialNumbersDuplicationChecker.I_SerialNumberDuplicationChecker GetSerialNumberDuplicationChecker();

        void Load(ClE_Document vrpDocument);
        void RemoveBufferLine(ClE_Product vrpSelectedProduct);
		
		Cl_ScanResult Issue(Cl_ScannedProduct vrpScannedProduct);
		IssueManagementAPI.Components.BarcodeScanner.Cl_ScannedProduct GetScannedProduct(string vrpBarcode);
		void DeleteScanStatus();
    }

}
