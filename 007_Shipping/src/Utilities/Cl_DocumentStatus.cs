/*
 * Recomputes the shipping status of a shipment's main documents and copies it to their connected
 * documents. UpdateDocumentStatus can first recalculate each item's AvaliableQuantity through
 * CheckAvaliableCount. It then derives NotShipped, Shipped or ShippedPartially from the
 * non-service items and writes that status into tb_cur_DocumentStatus rows, editing existing rows
 * or adding new ones. All changes go onto Cl_Model.Instance, and no save is issued here.
 */
using elmeTia.Product.Utilities;
using Shipping.Business;
using ShippingCommon;
using Shipping.Context;
using Shipping.Model;
using Shipping.Properties;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Shipping.Utilities
{
    public class Cl_DocumentStatus
    {
        public Cl_DocumentStatus()
        {
        }

        public void UpdateDocumentStatus(tb_cur_Shipment vrpShipment, bool vrpCheckAvaliability = false, bool vrpDelete = false)
        {
            // Only links marked as main document are processed; links whose Document is null are
            // skipped.
            foreach (var vrlDocument in vrpShipment.tb_cur_ShipmentDocument.Where(x => x.sh_ismaindoc))
            {
                if (vrlDocument.Document != null)
                {
                    bool vrlAvaliable = true;
                    bool vrlOperationAllow = true;

                    if (vrpCheckAvaliability)
                    {
                        // Replaces the item collection with the recalculated list; without the
                        // flag, the AvaliableQuantity values already on the items are used as they
                        // are.
                        vrlDocument.Document.DocumentItemsCollection = CheckAvaliableCount(vrlDocument.Document.DocumentItemsCollection.ToList(), vrpShipment.sh_id);
                    }

                    bool vrlDeleteEmptyParcels = false;

                    if (vrpDelete)
                    {
                        // Gathers parcels of any shipment linked to this document; the filter on
                        // deleted shipments runs in memory after ToList.
                        var vrlShipmentParcelsAfterDelete = Cl_Model.Instance.tb_cur_Parcel
                                                                         .Where(x => x.tb_cur_Shipment.tb_cur_ShipmentDocument.Any(y => y.shd_doc_id == vrlDocument.Document.dok_Id))
                                                                         .ToList()
                                                                         .Where(x => x.tb_cur_Shipment.sh_status != (int)E_ShipmentStatus.Deleted);

                        // When deleting, this flag is true only if empty parcels are allowed and
                        // at least one non-deleted parcel still refers to the document.
                        vrlDeleteEmptyParcels = Cl_Common.ShippingParameters.AllowToEmptyParcels && vrlShipmentParcelsAfterDelete.Any();
                    }

                    bool vrlRemoveEmptyParcel = Cl_Common.ShippingParameters.AllowToEmptyParcels && !vrpDelete;
                    foreach (DocumentItem vrlPos in vrlDocument.Document.DocumentItemsCollection.Where(x => x.ob_TowRodzaj != Cl_ProductType.cnsService.TypeValue))
                    {
                        // Any such item clears vrlOperationAllow, so NotShipped is kept only when
                        // every non-service item is fully available and neither flag holds. A
                        // document with no non-service items stays NotShipped.
                        if ((vrlPos.AvaliableQuantity != vrlPos.Quantity) || vrlRemoveEmptyParcel || vrlDeleteEmptyParcels)
                        {
                            vrlOperationAllow = false;
                        }

                        if (vrlPos.AvaliableQuantity > 0)
                        {
                            vrlAvaliable = false;
                        }
                    }

                    // Example: Quantity 5, with 2 sent elsewhere, gives available 3, which is
                    // ShippedPartially; with 5 sent elsewhere, available is 0, which is Shipped;
                    // with none sent, available stays 5, which is NotShipped.
                    E_DocumentShippingStatus vrlShippingDocumentStatus = E_DocumentShippingStatus.NotShipped;

                    if (vrlOperationAllow)
                    {
                        vrlShippingDocumentStatus = E_DocumentShippingStatus.NotShipped;
                    }
                    else if (vrlAvaliable)
                    {
                        vrlShippingDocumentStatus = E_DocumentShippingStatus.Shipped;
                    }
                    else
                    {
                        vrlShippingDocumentStatus = E_DocumentShippingStatus.ShippedPartially;
                    }

                    var vrlCurrentStatus = vrlDocument.Document.tb_cur_DocumentStatus.FirstOrDefault();

                    // With an existing status row, connected documents without a row are skipped.
                    // In the else branch below, such documents get a new row.
                    if (vrlCurrentStatus != null)
                    {
                        vrlCurrentStatus.ds_status = (int)vrlShippingDocumentStatus;
                        foreach (int vrlDocId in Cl_Model.Instance.sp_cur_ConnectedDocument(vrlDocument.shd_doc_id).ToList())
                        {
                            var vrlTowDoc = Cl_Model.Instance.tb_cur_DocumentStatus.FirstOrDefault(x => x.ds_doc_id == vrlDocId);
                            if (vrlTowDoc != null)
                            {
                                vrlTowDoc.ds_status = (int)vrlShippingDocumentStatus;
                            }
                        }
                    }
                    else
                    {
                        Cl_Model.Instance.tb_cur_DocumentStatus.Add(new tb_cur_DocumentStatus()
                        {
                            ds_status = (int)vrlShippingDocumentStatus,
                            ds_doc_id = vrlDocument.Document.dok_Id
                        });

                        foreach (int vrlDocId in Cl_Model.Instance.sp_cur_ConnectedDocument(vrlDocument.shd_doc_id).ToList())
                        {
                            var vrlTowDoc = Cl_Model.Instance.tb_cur_DocumentStatus.FirstOrDefault(x => x.ds_doc_id == vrlDocId);
                            if (vrlTowDoc != null)
                            {
                                vrlTowDoc.ds_status = (int)vrlShippingDocumentStatus;
                                continue;
                            }

                            Cl_Model.Instance.tb_cur_DocumentStatus.Add(new tb_cur_DocumentStatus()
                            {
                                ds_status = (int)vrlShippingDocumentStatus,
                                ds_doc_id = vrlDocId
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets each item to Quantity (null counts as 0), then subtracts pc_quantity of every
        /// parcel content with the same pc_ob_id in non-deleted shipments other than vrpId.
        /// Example: Quantity 10, contents 3 and 4 elsewhere, gives 3. The items are changed in
        /// place, and the same list is returned.
        /// </summary>
        private List<DocumentItem> CheckAvaliableCount(List<DocumentItem> vrpPosList, int vrpId)
        {
            vrpPosList.ForEach(x => x.AvaliableQuantity = x.Quantity ?? 0);

            foreach (var vrlPos in vrpPosList)
            {
                // odejmuję ilości pozycji dokumentu wysłane w innych przesyłkach
                var vrlShippedOnThisDoc = Cl_Model.Instance
                                    .tb_cur_ParcelContent
                                    .Where(vrlShCont => vrlShCont.pc_ob_id == vrlPos.ob_Id
                                                        &&
                                                        vrlShCont.tb_cur_Parcel.tb_cur_Shipment.sh_status != (int)E_ShipmentStatus.Deleted
                                                        &&
                                                        vrlShCont.tb_cur_Parcel.tb_cur_Shipment.sh_id != vrpId)
                                    .Select(vrlShCont => vrlShCont.pc_quantity)
                                    .ToList();

                vrlShippedOnThisDoc.ForEach(x => vrlPos.AvaliableQuantity = vrlPos.AvaliableQuantity - x);
            }

            return vrpPosList;
        }
    }
}
