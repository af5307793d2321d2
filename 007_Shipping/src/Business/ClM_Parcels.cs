/*
 * Loads document positions, products, parcels and shipment templates from the shared
 * Cl_Model.Instance, and works out how much of each position can still be packed.
 * GetDocumentsPositionsList matches positions through either of two document id columns, ordered
 * by the document's full number. CheckAvaliableCount takes such a list and then modifies and
 * returns that same list.
 */
namespace Shipping.Business
{
    using Context;
    using System.Collections.Generic;
    using System.Linq;
    using Model;
    using System;
    using Utilities;

    class ClM_Parcels
    {
        public List<DocumentItem> GetDocumentsPositionsList(IEnumerable<int> vrpDocuments)
        {
            // A position matches when either non-null document id is in the list, so one position
            // can match through both ids but is still returned once.
            return Cl_Model.Instance.DocumentItems.Where(vrlPos => (vrlPos.ob_DokHanId != null && vrpDocuments.Contains((int)vrlPos.ob_DokHanId)) || (vrlPos.ob_DokMagId != null && vrpDocuments.Contains((int)vrlPos.ob_DokMagId))).OrderBy(vrlPos => vrlPos.Document.dok_NrPelny).ToList();
        }

        public IEnumerable<Product> GetProducts(IEnumerable<int> vrpProductIds)
        {
            // The query is returned unexecuted, so it runs each time the caller enumerates it.
            return Cl_Model.Instance.Products.Where(pr => vrpProductIds.Contains(pr.tw_Id));
        }

        #region Gotowe elementy

        private IEnumerable<DocumentItem> GetDocumentsPositions()
        {
            return Cl_Model.Instance.DocumentItems;
        }

        public List<tb_cur_Parcel> GetParcelsByGuid(IEnumerable<string> vrpGuids)
        {
            return Cl_Model.Instance.tb_cur_Parcel.Where(vrlPar => vrpGuids.Contains(vrlPar.par_guid)).ToList();
        }

        public List<DocumentItem> CheckAvaliableCount(List<DocumentItem> vrpPosList)
        {
            // Every position starts from its ordered quantity, and a null quantity counts as 0.
            vrpPosList.ForEach(x => x.AvaliableQuantity = x.Quantity.GetValueOrDefault());

            foreach(DocumentItem vrlPos in vrpPosList)
            {
                // Subtracts what is already packed in parcels of shipments that are not deleted (as Cl_Shipping.CheckAvaliableCount);
                // this runs one query per item. For example, 10 ordered with 3 and 4 packed leaves
                // 3, and the result can go below zero.
                Cl_Model.Instance.tb_cur_ParcelContent.Where(vrlShCont => vrlShCont.pc_ob_id == vrlPos.ob_Id && vrlShCont.tb_cur_Parcel.tb_cur_Shipment.sh_status != (int)E_ShipmentStatus.Deleted).Select(vrlShCont => vrlShCont.pc_quantity).ToList().ForEach(x => vrlPos.AvaliableQuantity -= x);
            }

            return vrpPosList;
        }

        public tb_cur_Shipment GetTemplate(int vrpTemplateId)
        {
            // This gives null both when the id does not exist and when it belongs to a shipment
            // that is not marked as a template.
            return Cl_Model.Instance.Shipments.SingleOrDefault(x => x.sh_id == vrpTemplateId && x.sh_istemplate == (int)E_ParcelType.Template);
        }

        #endregion
    }
}
