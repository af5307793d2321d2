/*
 * Builds and saves warranty cards for an issued document when the integration parameters enable
 * it. SaveWarrantyCards gets a warranty card API from the wrapper and has CreateWarrantyContainer
 * turn the issue buffer's serial numbers into a container of warranty lines. It then inserts that
 * container and runs a printed-serial check for each warranty of the document. The container's
 * document id and number come from the related document the unit of work returns. Each serial
 * number goes onto a warranty line for the document line that matches its product and line id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using elmeTia.Customer;
using elmeTia.Customer.Entity;
using inWarrantyCard;
using inWarrantyCard.Container;
using inWarrantyCard.DAL;
using IssueManagement.DAL;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions.WarriantyCards
{
    public class Cl_WarriantyCardSaver : I_WarriantyCardSaver
    {
        #region Construcotrs
        public Cl_WarriantyCardSaver(I_WarriantyCardAPIWrapper vrpWarriantyCardAPIWrapper, I_IssueManagementParameters vrpParameters, I_IssueBuffer vrpIssueBuffer, I_CustomerLoader vrpCustomerLoader, I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcWarriantyCardAPIWrapper = vrpWarriantyCardAPIWrapper;
            vrcParameters = vrpParameters;
            vrcIssueBuffer = vrpIssueBuffer;
            vrcCustomerLoader = vrpCustomerLoader;
            vrcUnitOfWork = vrpUnitOfWork;
        }
        #endregion
        #region I_WarriantyCardSaver methods
        public void SaveWarrantyCards(ClE_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines)
        {
            // When this flag is off, nothing is built, inserted or checked.
            if (vrcParameters.IntegrationParameters.HandleWarrantyCards)
            {
                I_WarrantyCardAPI lrcWarrantyCardAPI = vrcWarriantyCardAPIWrapper.GetAPI();
                Cl_WarrantyContainer lrlContainer = CreateWarrantyContainer(vrpDocument, vrpDocumentLines);
                lrcWarrantyCardAPI.InsertWarrantyCard(lrlContainer);
                // The check runs after the insert and is keyed by the passed document's Id, not by
                // the related document id stored in the container.
                CheckIfAllSerialNumberForDocumentPrinted(vrpDocument.Id, lrcWarrantyCardAPI);
            }
        }
        
        public Cl_WarrantyContainer CreateWarrantyContainer(ClE_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines)
        {
            // Materializing the lines makes every later Single lookup return the same instances,
            // which the reference comparison used to group serials relies on.
            vrpDocumentLines = vrpDocumentLines.ToList();
            Cl_WarrantyContainer lrlContainer = new Cl_WarrantyContainer();
            // Single throws unless exactly one related document comes back.
            zzs_ism_ReleatedDocumentGet_Result lrlDocument = vrcUnitOfWork.GetRalatedDocumentNumber(vrpDocument.Id).Single();
            lrlContainer.SystemCustomerId = vrpDocument.CustomerId;
            lrlContainer.SystemDocumentId = lrlDocument.Id;
            lrlContainer.SystemDocumentNumber = lrlDocument.DocumentNumber;
            lrlContainer.IssueDate = DateTime.Now;
            // These customers supply the manufacturer names for the warranty lines.
            IEnumerable<ClE_Customer> lrlCustomers = vrcCustomerLoader.LoadCustomers(vrpDocumentLines).ToList();
            List<Tuple<ClE_Product, Cl_WarrantyLineContainer>> lrlLinesAndWarrantyConatainer = new List<Tuple<ClE_Product, Cl_WarrantyLineContainer>>();
            Int32 lrlOrderIndex = 0;
            foreach (ClE_SerialNumberBuffer lrlSerialNumberBuffer in vrcIssueBuffer.SerialNumberBuffers)
            {
                // Single throws if no document line, or more than one, matches the buffer's
                // product and line id.
                ClE_Product lrlLine = vrpDocumentLines.Single(d => d.Id == lrlSerialNumberBuffer.Buffer.ProductId && d.LineId == lrlSerialNumberBuffer.Buffer.LineId);
                Decimal lrlTiedOffBatchQuantity = default;
                if (lrlLine.Scanned > 0)
                {
                    // Serials per warranty line are the count of buffers for this line divided by
                    // Scanned, so 6 serials with Scanned 2 gives 3. When Scanned is not positive
                    // the quantity stays 0, and every serial then opens its own warranty line.
                    lrlTiedOffBatchQuantity = vrcIssueBuffer.SerialNumberBuffers.Count(c=>c.Buffer.LineId == lrlLine.LineId && c.Buffer.ProductId == lrlLine.Id) / lrlLine.Scanned;
                }
                // Only the newest container for this exact line object is considered for reuse.
                Tuple<ClE_Product, Cl_WarrantyLineContainer> lrlWarrantyLine = lrlLinesAndWarrantyConatainer.LastOrDefault(d => (Object)d.Item1 == (Object)lrlLine);
                Cl_WarrantyLineContainer lrlWarrantyLineContainer;
                // It is reused only while it holds fewer serials than the batch quantity. With 6
                // serials and quantity 3, serials 1 to 3 fill the line with Order 1 and serial 4
                // opens Order 2.
                if (lrlWarrantyLine != null && lrlWarrantyLine.Item2.SerialNumberList.Count() < lrlTiedOffBatchQuantity)
                {
                    lrlWarrantyLineContainer = lrlWarrantyLine.Item2;
                }
                else
                {
                    lrlWarrantyLineContainer = new Cl_WarrantyLineContainer();
                    lrlWarrantyLineContainer.EAN = lrlLine.Barcode;
                    lrlWarrantyLineContainer.Name = lrlLine.Name;
                    lrlWarrantyLineContainer.Quantity = 1;
                    lrlWarrantyLineContainer.Symbol = lrlLine.Symbol;
                    lrlWarrantyLineContainer.SystemDocumentLineId = lrlLine.LineId;
                    lrlWarrantyLineContainer.SystemProductId = lrlLine.Id;
                    if (lrlLine.ManufacturerId != null)
                    {
                        // Single throws if the manufacturer id is not among the loaded customers.
                        lrlWarrantyLineContainer.Manufacturer = lrlCustomers.Single(c => c.Id == lrlLine.ManufacturerId).Name;
                    }
                    else
                    {
                        lrlWarrantyLineContainer.Manufacturer = String.Empty;
                    }
                    // Recording the pair, numbering it and attaching it to the container happen
                    // together under the instance lock, so Order runs 1, 2, 3 in creation order.
                    lock (_syncObject)
                    {
                        lrlLinesAndWarrantyConatainer.Add(new Tuple<ClE_Product, Cl_WarrantyLineContainer>(lrlLine, lrlWarrantyLineContainer));
                        lrlWarrantyLineContainer.Order = ++lrlOrderIndex;
                        lrlContainer.AddWarrantyLine(lrlWarrantyLineContainer);
                    }
                }
                // Every serial is added, whether its warranty line was reused or just created.
                lrlWarrantyLineContainer.AddSerialNumber(lrlSerialNumberBuffer.SerialNumber);
            }
            return lrlContainer;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Runs the API's printed-serial verification once for each warranty the API lists for the
        /// document; nothing returned by it is inspected here.
        /// </summary>
        private void CheckIfAllSerialNumberForDocumentPrinted(Int32 vrpDocumentId, I_WarrantyCardAPI vrpWarrantyCardAPI)
        {
            foreach (ClE_Warranty lrlWarranty in vrpWarrantyCardAPI.GetWarrantyList(vrpDocumentId))
            {
                vrpWarrantyCardAPI.VerifyIfAllSerialNumberFromWarrantyCardPrinted(lrlWarranty);
            }
        }
        #endregion
        #region Private fields
        /// <summary>
        /// Dependencies stored by the constructor; GetAPI is called on the wrapper once per save.
        /// </summary>
        private readonly I_WarriantyCardAPIWrapper vrcWarriantyCardAPIWrapper;
        private readonly I_IssueManagementParameters vrcParameters;
        private readonly I_IssueBuffer vrcIssueBuffer;
        private readonly I_CustomerLoader vrcCustomerLoader;
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;
        #endregion

        private readonly Object _syncObject = new Object();
    }
}
