/*
 * Scan buffer contract. Quantities and serial numbers are added per ClE_Product, LoadBuffer fills
 * the buffer for a document id and its products, and SaveBuffer persists it. DeleteAll clears the
 * whole buffer and RemoveBufferFromProduct clears one product. Read-only properties expose
 * Cl_History entries, running Cl_Quantities, serial-number buffers, the last scanned quantity and
 * a document-changed flag.
 */
using System.Collections.Generic;
using IssueManagement.DAL;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.BufferManager.Utilities;
using IssueManagementAPI.Components.IssueManagement.ScannerCalculator;

namespace IssueManagementAPI.Components.IssueManagement.BufferManager
{
    public interface I_IssueBuffer
    {
        bool IsDocumentChanged { get; }
        IEnumerable<Cl_History> History { get; }

        decimal LastScannedQuantity { get; }

        ClE_Buffer AddToBuffer(ClE_Product vrpProduct, decimal vrpScannedQuantity);
        void SaveBuffer();
        /// <summary>
        /// Takes the quantity to reverse, which LastScannedQuantity can supply, and returns a
        /// Cl_History.
        /// </summary>
        Cl_History UndoLast(decimal vrpLastScannedQuantity);
        Cl_Quantities  Quantities { get; }
        IEnumerable<ClE_SerialNumberBuffer> SerialNumberBuffers { get; }

        void DeleteAll();
        void AddSerialNumberToBuffer(ClE_Product vrpProduct, decimal vrpScannedQuantity, IEnumerable<string> vrpSerialNumber);

        void LoadBuffer(int vrpDocumentId, IEnumerable<ClE_Product> vrpProducts);

        void RemoveBufferFromProduct(ClE_Product vrpProduct);
    }
}
