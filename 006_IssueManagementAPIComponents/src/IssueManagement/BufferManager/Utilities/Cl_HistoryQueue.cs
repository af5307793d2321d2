/*
 * Holds the scan history newest first, plus a stack of entries that undo puts back. Enqueue and
 * AddSerialNumber insert entries at the front, and LoadHistoryFromProducts rebuilds the list from
 * stored history rows. UndoLast removes entries from the front until it takes off a product entry.
 * Number counts position from the oldest entry, which is numbered 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IssueManagement.DAL;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;

namespace IssueManagementAPI.Components.IssueManagement.BufferManager.Utilities
{
    public class Cl_HistoryQueue
    {
        public const int cnsHistoryCount = 1;
        private readonly List<Cl_History> vrcList;
        /// <summary>
        /// Filled by Dequeue and LoadHistoryFromProducts, and UndoLast pops one entry from it per
        /// removal and appends it to the list's end.
        /// </summary>
        private readonly Stack<Cl_History> vrcHistory;

        #region Konstruktory
        public Cl_HistoryQueue()
        {
            vrcList = new List<Cl_History>();
            vrcHistory = new Stack<Cl_History>();
        }

        public Cl_HistoryQueue(int vrpCapacity)
        {
            vrcList = new List<Cl_History>(vrpCapacity);
            vrcHistory = new Stack<Cl_History>();
        }

        public Cl_HistoryQueue(IEnumerable<Cl_History> vrpCollection)
        {
            vrcList = new List<Cl_History>(vrpCollection);
            vrcHistory = new Stack<Cl_History>();
        }
        #endregion

        public void Enqueue(ClE_Product vrpObject)
        {
            var vrlConverter = new Cl_ProductHistoryConverter();
            var vrlHistory = vrlConverter.ConvertHistory(vrpObject);
            // Count + 1 is taken before inserting, so the new front entry gets the highest number
            // and the others keep theirs.
            vrlHistory.Number = vrcList.Count() + 1;
            vrcList.Insert(0, vrlHistory);
        }

        public void AddSerialNumber(ClE_Product vrpProduct, string vrpSerialNumber)
        {
            var vrlConverter = new Cl_ProductHistoryConverter();
            var vrlSerial = vrlConverter.ConvertHistory(vrpProduct, vrpSerialNumber);
            vrcList.Insert(0, vrlSerial);
            // Renumbers every entry after the insert.
            this.NumProducts();
        }

        public Cl_History Dequeue()
        {
            var vrlValue = vrcList.Last();
            // Only pushes when the stack is empty, so it keeps at most the first value dequeued
            // since it was last emptied.
            if (vrcHistory.Count < 1)
            {
                vrcHistory.Push(vrlValue);
            }
            if (vrcList.Count > 0)
                vrcList.RemoveAt(vrcList.Count - 1);
            else
                throw new ArgumentOutOfRangeException("Queue is empty");

            return vrlValue;
        }

        /// <summary>
        /// Removes front entries while they are serial numbers: for [serial b, serial a, product P,
        /// …] it drops b and a and returns P. An empty list throws ArgumentOutOfRangeException.
        /// </summary>
        public Cl_History UndoLast()
        {
            Cl_History vrlValue;
            do
            {
                vrlValue = vrcList[0];
                vrcList.RemoveAt(0);
                if (vrcHistory.Count > 0)
                {
                    vrcList.Insert(vrcList.Count, vrcHistory.Pop());
                }
            }
            while (vrlValue.HistoryType == E_HistoryType.SerialNumber);
            return vrlValue;
        }

        public void RemoveLine(ClE_Product vrpProduct)
        {
            vrcList.RemoveAll(c => c.SystemProductId == vrpProduct.Id && c.SystemLineId == vrpProduct.LineId);
        }

        /// <summary>
        /// Walks history rows newest id first and adds each row's serial numbers, newest first,
        /// before its product entry, matching the order that live scans produce.
        /// </summary>
        public void LoadHistoryFromProducts(IEnumerable<ClE_Product> vrpHistoryProducts, IEnumerable<ClE_Buffer> vrpHistoryBuffer)
        {
            var vrlConverter = new Cl_ProductHistoryConverter();
            foreach (var vrlBuffer in vrpHistoryBuffer.OrderByDescending(c => c.Id))
            {
                var vrlProduct =
                    vrpHistoryProducts.FirstOrDefault(pr => pr.LineId == vrlBuffer.LineId && pr.Id == vrlBuffer.ProductId);
                if (vrlProduct != null)
                {
                    foreach (var vrlSerialNumber in vrlBuffer.BufferedSerialNumbers.OrderByDescending(bs => bs.Id))
                    {
                        var item = vrlConverter.ConvertHistory(vrlProduct, vrlSerialNumber.SerialNumber);
                        vrcList.Add(item);
                    }
                    var vrlHistory = vrlConverter.ConvertHistory(vrlProduct);
                    // Takes the scanned amount from the row's snapshot, not from the product's
                    // current total.
                    vrlHistory.QuantityScanned = vrlBuffer.Scanned;
                    vrcList.Add(vrlHistory);
                }
                // Pushes the list's current last entry once per history row, even when that row's
                // product was not found.
                vrcHistory.Push(vrcList.Last());
            }
            this.NumProducts();
        }
        #region Metody rozszerzenia
        /// <summary>
        /// Number is Count − i, so a three-entry list numbers 3, 2, 1 from the front.
        /// </summary>
        private void NumProducts()
        {
            for (int i = 0; i < vrcList.Count; i++)
            {
                vrcList[i].Number = vrcList.Count - i;
            }
        }
        /// <summary>
        /// Returns the live list, so callers' changes, such as DeleteAll clearing it, affect the
        /// queue directly.
        /// </summary>
        public List<Cl_History> HistoryList => vrcList;
        #endregion
    }
}
