/*
 * Keeps a document's scan buffer in memory and in the unit of work. LoadBuffer must run first: it
 * splits the document's stored rows into current rows, looked up by line and product, and history
 * rows, one per scan. It also sums the scanned, missing and over-scanned totals against the
 * document's products. Each scan updates or creates the current row and appends a history row and
 * a queue entry, and serial-number scans also attach serial numbers to the newest history row.
 * Undo, removal and DeleteAll reverse this in the lists and the repositories, and SaveBuffer's
 * Commit persists changes, running after each change when AutoSave is on.
 */
using IssueManagement.DAL;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.BufferManager.Utilities;
using IssueManagementAPI.Components.IssueManagement.ScannerCalculator;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.UserGetter;

namespace IssueManagementAPI.Components.IssueManagement.BufferManager
{
    public class Cl_IssueBufferManager : I_IssueBuffer
    {
        /// <summary>
        /// The 5 only sets the initial capacity of the queue's list; it does not cap how many
        /// entries the history holds.
        /// </summary>
        private readonly Cl_HistoryQueue vrcHistoryQueue = new Cl_HistoryQueue(5);
        private readonly object _syncObject = new object();

        /// <summary>
        /// Holds the document id from LoadBuffer; CreateBuffer stamps it on new rows and DeleteAll
        /// uses it to find rows to delete.
        /// </summary>
        private int vrcDocumentId;
        /// <summary>
        /// The three running totals feed Quantities: cross is the amount scanned beyond document
        /// quantities, lack is the amount still unscanned, and scanned is everything scanned.
        /// </summary>
        private decimal vrcQuanCross = 0;
        private decimal vrcQuanLack = 0;
        private decimal vrcQuanScanned = 0;
        /// <summary>
        /// Stays null until LoadBuffer runs, and every public mutator throws ArgumentException
        /// while it is null.
        /// </summary>
        private List<ClE_Buffer> vrcBuffer;
        private List<ClE_Buffer> vrcHistoryBuffer;
        private readonly I_IssueManagementParameters vrcParameters;
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;
        private readonly I_UserGetter vrcUserGetter;

        /// <summary>
        /// Once LoadBuffer sets this, nothing in this class clears it, and while it is true the
        /// loaded scans are not copied back to the products.
        /// </summary>
        public bool IsDocumentChanged { get; private set; } = false;
        public IEnumerable<Cl_History> History => vrcHistoryQueue.HistoryList;
        public IEnumerable<ClE_SerialNumberBuffer> SerialNumberBuffers
        {
            get
            {
                // Merges current and history rows and flattens their serial numbers, so LoadBuffer
                // must have run or Union throws on the null lists.
                return vrcBuffer.Union(vrcHistoryBuffer).SelectMany(e => e.BufferedSerialNumbers).Distinct();
            }
        }
        public decimal LastScannedQuantity { get; private set; }

        public Cl_IssueBufferManager(I_IssueManagementParameters vrpParameters,
            I_IssueManagementUnitOfWork vrpUnitOfWork,
            I_UserGetter vrpUserGetter)
        {
            vrcParameters = vrpParameters;
            vrcUnitOfWork = vrpUnitOfWork;
            vrcUserGetter = vrpUserGetter;
        }

        #region I_IssueBuffer
        public void LoadBuffer(int vrpDocumentId, IEnumerable<ClE_Product> vrpProducts)
        {
            vrcDocumentId = vrpDocumentId;
            // Include loads each row together with its serial numbers, which the history queue and
            // the undo and delete paths read later.
            var vrlBuffers = vrcUnitOfWork.BufferRepository.Find(b => b.SystemDocumentId == vrpDocumentId)
                .Include(e => e.BufferedSerialNumbers).ToList();
            // Ordering by Id keeps creation order, so Last() on the history list is the most
            // recent scan.
            vrcBuffer = vrlBuffers.Where(b => !b.IsHistory).OrderBy(b => b.Id).ToList();
            vrcHistoryBuffer = vrlBuffers.Where(b => b.IsHistory).OrderBy(b => b.Id).ToList();
            // First pass adds up what is still missing per product: a quantity of 10 with 7
            // scanned adds 3, and with 12 scanned Math.Max adds 0.
            foreach (var vrlProduct in vrpProducts)
            {
                var vrlBuff = vrcBuffer.FirstOrDefault(buff => buff.LineId == vrlProduct.LineId && buff.ProductId == vrlProduct.Id);
                var vrlScaned = vrlBuff == null ? 0 : vrlBuff.Scanned;
                vrcQuanLack += Math.Max(0, vrlProduct.Quantity - vrlScaned);
            }
            // Second pass works from the stored rows: a quantity of 10 with 12 scanned adds 2 to
            // cross and 12 to scanned.
            foreach (var vrlBuff in vrcBuffer)
            {
                var vrlProduct = vrpProducts.FirstOrDefault(p => p.LineId == vrlBuff.LineId && p.Id == vrlBuff.ProductId);
                if (vrlProduct != null)
                {
                    // A quantity that differs from the buffered one means the document was edited
                    // after scanning began.
                    if (vrlProduct.Quantity != vrlBuff.Quantity)
                        IsDocumentChanged = true;

                    if (vrlProduct.Quantity < vrlBuff.Scanned)
                        vrcQuanCross += vrlBuff.Scanned - vrlProduct.Quantity;

                    vrcQuanScanned += vrlBuff.Scanned;
                }
                else
                {
                    // A buffered row whose line and product no longer appear on the document also
                    // marks it as changed.
                    IsDocumentChanged = true;
                }
            }

            // Restores scanned amounts and history only when the buffer still matches the
            // document.
            if (!IsDocumentChanged)
            {
                AddFromBuffer(vrpProducts);
                AddFromHistoryBuffer(vrpProducts, vrcHistoryQueue);
            }
        }

        public ClE_Buffer AddToBuffer(ClE_Product vrpProduct, decimal vrpScannedQuantity)
        {
            if (vrcBuffer == null)
                throw new ArgumentException("Należy wywołać metodę Load");

            // The queue entry is built from the product before the buffer rows change.
            vrcHistoryQueue.Enqueue(vrpProduct);
            ClE_Buffer vrlBuffer = vrcBuffer.FirstOrDefault(buf => buf.LineId == vrpProduct.LineId && buf.ProductId == vrpProduct.Id);
            if (vrlBuffer == null)
            {
                vrlBuffer = this.CreateBuffer();
                vrcBuffer.Add(vrlBuffer);
                vrcUnitOfWork.BufferRepository.Add(vrlBuffer);
            }
            // Copies the product's cumulative Scanned rather than adding vrpScannedQuantity, so
            // the product must already include this scan for the row to be current.
            vrlBuffer.Scanned = vrpProduct.Scanned;
            vrlBuffer.IsHistory = false;
            vrlBuffer.ProductId = vrpProduct.Id;
            vrlBuffer.LineId = vrpProduct.LineId;
            vrlBuffer.Quantity = vrpProduct.Quantity;

            // Every call also appends a separate history row, which UndoProduct and
            // AddSerialNumberToBuffer later take as the latest scan.
            this.AddToHistoryBuffer(vrpProduct);
            this.LastScannedQuantity = vrpScannedQuantity;
            // Only the scanned total moves here, and lack and cross keep their values from
            // LoadBuffer.
            this.vrcQuanScanned += vrpScannedQuantity;
            if (vrcParameters.Main.AutoSave)
            {
                this.SaveBuffer();
            }

            return vrlBuffer;
        }

        public void RemoveBufferFromProduct(ClE_Product vrpProduct)
        {
            if (vrcBuffer == null)
                throw new ArgumentException("Należy wywołać metodę Load");

            // Both selections are materialised with ToList so that the loop below can remove items
            // from the source lists while iterating.
            var vrlBuffers = vrcBuffer.Where(buf => buf.LineId == vrpProduct.LineId && buf.ProductId == vrpProduct.Id).ToList();
            var vrlHistoryBuffers = vrcHistoryBuffer.Where(b => b.LineId == vrpProduct.LineId && b.ProductId == vrpProduct.Id)
                .ToList();

            // Serial numbers are deleted before the buffer rows that own them.
            var vrlSerialNumberBuffers = vrlHistoryBuffers.SelectMany(p => p.BufferedSerialNumbers).ToList();

            foreach (var vrlSerialNumberBuff in vrlSerialNumberBuffers)
            {
                vrcUnitOfWork.SerialNumberBufferRepository.Delete(vrlSerialNumberBuff);
            }

            foreach (var vrlBuffer in vrlBuffers.Union(vrlHistoryBuffers))
            {
                // Delete runs only for rows the unit of work reports it contains, but the row
                // leaves both in-memory lists either way, and removing it from a list that lacks
                // it just returns false.
                if (vrcUnitOfWork.Contains(vrlBuffer))
                    vrcUnitOfWork.BufferRepository.Delete(vrlBuffer);
                vrcBuffer.Remove(vrlBuffer);
                vrcHistoryBuffer.Remove(vrlBuffer);
            }

            vrcHistoryQueue.RemoveLine(vrpProduct);
            if (vrcParameters.Main.AutoSave)
            {
                this.SaveBuffer();
            }
        }

        public void AddSerialNumberToBuffer(ClE_Product vrpProduct, decimal vrpScannedQuantity, IEnumerable<string> vrpSerialNumbers)
        {
            if (vrcBuffer == null)
                throw new ArgumentException("Należy wywołać metodę Load");

            // If anything throws before Complete, database work enlisted in the scope rolls back,
            // but the in-memory lists and queue keep their changes.
            using (var scope = new TransactionScope())
            {
                this.AddToBuffer(vrpProduct, vrpScannedQuantity);
                // AddToBuffer has just appended a history row for this product, and Last picks
                // that newest matching row.
                var vrlBuff = vrcHistoryBuffer.Last(buf => buf.LineId == vrpProduct.LineId && buf.ProductId == vrpProduct.Id);
                foreach (var vrlSerialNumber in vrpSerialNumbers)
                {
                    // Each serial number goes to the front of the queue, ahead of the product
                    // entry that Enqueue added.
                    vrcHistoryQueue.AddSerialNumber(vrpProduct, vrlSerialNumber);
                    var newSerialNumberBuffer = vrcUnitOfWork.SerialNumberBufferRepository.Create();
                    newSerialNumberBuffer.SerialNumber = vrlSerialNumber;
                    // Both ends of the relation are set so the row and the serial number point at
                    // each other before commit.
                    vrlBuff.BufferedSerialNumbers.Add(newSerialNumberBuffer);
                    newSerialNumberBuffer.Buffer = vrlBuff;
                }

                if (vrcParameters.Main.AutoSave)
                {
                    this.SaveBuffer();
                }
                scope.Complete();
            }
        }

        public void SaveBuffer()
        {
            vrcUnitOfWork.Commit();
        }

        public void DeleteAll()
        {
            if (vrcBuffer == null)
                throw new ArgumentException("Należy wywołać metodę Load");

            // Tracked history rows and their serial numbers are deleted and committed first, and
            // the ids are then queried so the batch deletes see that state.
            ClearHistoryBuffer();
            vrcUnitOfWork.Commit();
            List<int> vrlBufIds = vrcUnitOfWork.BufferRepository.Find(b => b.SystemDocumentId == vrcDocumentId).Select(d => d.Id).ToList();
            // Serial numbers are batch-deleted by buffer id before the buffers are deleted by
            // document id.
            vrcUnitOfWork.SerialNumberBufferRepository.BatchDelete(vrlBufIds);
            vrcUnitOfWork.BufferRepository.BatchDelete(vrcDocumentId);
            vrcBuffer.Clear();
            vrcHistoryBuffer.Clear();
            vrcHistoryQueue.HistoryList.Clear();
        }

        public void UndoProduct(Cl_History vrpProduct, decimal vrpLastScannedQuantity)
        {
            if (vrcBuffer == null)
                throw new ArgumentException("Należy wywołać metodę Load");

            // Finds the current row by the history entry's line and product ids and lowers it by
            // the undone amount, so 8 scanned minus 3 leaves 5.
            var vrlBuff = vrcBuffer.FirstOrDefault(buf => buf.LineId == vrpProduct.SystemLineId && buf.ProductId == vrpProduct.SystemProductId);
            if (vrlBuff != null)
            {
                vrlBuff.Scanned -= vrpLastScannedQuantity;
            }
            // Always undoes the newest history row, and Last throws InvalidOperationException when
            // that list is empty.
            var vrlSerialNumberBuffers = vrcHistoryBuffer.Last().BufferedSerialNumbers.ToList();
            foreach (var vrlSerialNumberBuffer in vrlSerialNumberBuffers)
            {
                vrcUnitOfWork.SerialNumberBufferRepository.Delete(vrlSerialNumberBuffer);
            }
            vrcUnitOfWork.BufferRepository.Delete(vrcHistoryBuffer.Last());
            vrcHistoryBuffer.Remove(vrcHistoryBuffer.Last());
            if (vrcParameters.Main.AutoSave)
            {
                this.SaveBuffer();
            }
        }

        public Cl_History UndoLast(decimal vrpLastScannedQuantity)
        {
            if (vrcBuffer == null)
                throw new ArgumentException("Należy wywołać metodę Load");

            // The queue skips serial-number entries and returns the product entry they belong to.
            var vrlCl_History = vrcHistoryQueue.UndoLast();
            UndoProduct(vrlCl_History, vrpLastScannedQuantity);
            if (vrcParameters.Main.AutoSave)
            {
                this.SaveBuffer();
            }

            return vrlCl_History;
        }

        /// <summary>
        /// Total is scanned + lack − cross: a quantity of 10 with 12 scanned gives 12 + 0 − 2 = 10,
        /// and with 7 scanned gives 7 + 3 − 0 = 10.
        /// </summary>
        public Cl_Quantities Quantities => new Cl_Quantities(this.vrcQuanScanned + this.vrcQuanLack - this.vrcQuanCross, this.vrcQuanScanned, this.vrcQuanLack, this.vrcQuanCross);
        #endregion

        #region Metody rozszerzenia
        /// <summary>
        /// Each new row is stamped with the loaded document id and the id of the user that
        /// vrcUserGetter returns.
        /// </summary>
        private ClE_Buffer CreateBuffer()
        {
            return new ClE_Buffer()
            {
                SystemDocumentId = this.vrcDocumentId,
                UserId = this.vrcUserGetter.GetUser().Id
            };
        }

        /// <summary>
        /// Builds a snapshot row of the product's current state, flagged as history, and registers
        /// it both in memory and with the repository.
        /// </summary>
        private void AddToHistoryBuffer(ClE_Product vrpProduct)
        {
            var newBuffer = CreateBuffer();
            newBuffer.Scanned = vrpProduct.Scanned;
            newBuffer.IsHistory = true;
            newBuffer.ProductId = vrpProduct.Id;
            newBuffer.LineId = vrpProduct.LineId;
            newBuffer.Quantity = vrpProduct.Quantity;

            vrcHistoryBuffer.Add(newBuffer);
            vrcUnitOfWork.BufferRepository.Add(newBuffer);
        }

        /// <summary>
        /// Writes the buffered scanned amount back onto each matching product, and products without
        /// a row keep their value.
        /// </summary>
        private void AddFromBuffer(IEnumerable<ClE_Product> vrpProducts)
        {
            foreach (var vrlProduct in vrpProducts)
            {
                var vrlBuff =
                    vrcBuffer.FirstOrDefault(buf => buf.LineId == vrlProduct.LineId && buf.ProductId == vrlProduct.Id);
                if (vrlBuff != null)
                {
                    vrlProduct.Scanned = vrlBuff.Scanned;
                }
            }
        }

        private void AddFromHistoryBuffer(IEnumerable<ClE_Product> vrpProducts, Cl_HistoryQueue vrpHistoryQueue)
        {
            vrpHistoryQueue.LoadHistoryFromProducts(vrpProducts, this.vrcHistoryBuffer);
        }

        /// <summary>
        /// The while loop ends only if each Delete also removes the entry from
        /// BufferedSerialNumbers, since it always re-reads First.
        /// </summary>
        private void ClearHistoryBuffer()
        {
            foreach (var vrlBuffer in vrcHistoryBuffer)
            {
                while (vrlBuffer.BufferedSerialNumbers.Count() > 0)
                {
                    vrcUnitOfWork.SerialNumberBufferRepository.Delete(vrlBuffer.BufferedSerialNumbers.First());
                }
                vrcUnitOfWork.BufferRepository.Delete(vrlBuffer);
            }
            vrcUnitOfWork.DetachAddedEntyty();
        }
        #endregion
    }
}
