using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Product.Utilities;
using Shipping.Business;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Model;
using Shipping.Utilities;

namespace Shipping.Presenter
{
    /// <summary>
    /// Presenter dla interfejsu paczek.
    /// </summary>
    internal class ClP_Parcels
    {
        #region fields

        /// <summary>
        /// Pole widoku.
        /// </summary>
        private I_Parcels vrcView;

        /// <summary>
        /// Obiekt biznesowej obsługi paczek.
        /// </summary>
        private ClM_Parcels vrcParcels;

        /// <summary>
        /// Obiekt biznesowej obsługi przesyłki.
        /// </summary>
        private ClM_Shipments vrcShipments;

        #endregion

        #region constructor

        /// <summary>
        /// Konstruktor presentera dla interfejsu paczek.
        /// </summary>
        /// <param name="vrpView">Pole widoku.</param>
        public ClP_Parcels(I_Parcels vrpView)
        {
            this.vrcView = vrpView;
            vrcParcels = new ClM_Parcels();
            vrcShipments = new ClM_Shipments();
        }

        #endregion

        #region methids

        /// <summary>
        /// Ładuje pozycje dokumentu.
        /// </summary>
        /// <param name="vrpDocumentIdList">Lista Id dokumentów dołączonych do przesyłki.</param>
        public void LoadDocumentPositions(IEnumerable<int> vrpDocumentIdList)
        {
            var vrlPositions = vrcParcels.GetDocumentsPositionsList(vrpDocumentIdList);

            // Services and goods are split by product type into separate lists, and each list gets
            // its own available quantity worked out.
            vrcView.DocumentServicePositions = this.CheckAvaliableCount(vrlPositions.Where(x => x.ob_TowRodzaj == Cl_ProductType.cnsService.TypeValue).ToList());
            vrcView.DocumentPositions = this.CheckAvaliableCount(vrlPositions.Where(x => x.ob_TowRodzaj != Cl_ProductType.cnsService.TypeValue).ToList());
        }

        /// <summary>
        /// Pobiera szablon paczki.
        /// </summary>
        /// <param name="vrpTemplateId">Unikalny identyfikator szablonu (tabela cur_ShipmentTemplate).</param>
        /// <returns>Obiekt paczki.</returns>
        public tb_cur_Parcel GetTemplateParcel(Int32 vrpTemplateId)
        {
            // SingleOrDefault throws if a template has more than one parcel, and the call itself
            // fails when the template is not found.
            return this.vrcShipments.GetTemplate(vrpTemplateId, false).tb_cur_Parcel.SingleOrDefault();
        }

        public tb_cur_Parcel GetDefaultParcel()
        {
            // The first template of the current courier whose parcel type matches is used, and its
            // first parcel is taken. Null means no template matches.
            var template = vrcShipments.GetShipmentTemplates(vrcView.CourierType, false).FirstOrDefault(x => x.sh_par_type == this.vrcView.ParcelType);

            if (template != null)
            {
                return template.tb_cur_Parcel.FirstOrDefault();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Sprawdza ile maksymalnie można wpisać pozycji na paczkę.
        /// </summary>
        /// <param name="vrpPosList">Lista pozycji dokumentów do sprawdzenia.</param>
        /// <returns>Lista pozycji dokumentów ze zmienioną liczbą do wpisania na paczkę</returns>
        private List<DocumentItem> CheckAvaliableCount(List<DocumentItem> vrpPosList)
        {
            // The count starts from the line quantity, with a missing quantity counted as 0, and
            // is then reduced by what is already packed.
            vrpPosList.ForEach(x => x.AvaliableQuantity = x.Quantity.GetValueOrDefault());

            // Przy edytowaniu i zmianie dokumentów na przesyłce, trzeba zdjąć pozycje odpowiadające dołączonym dokumentom.
            if (this.vrcView.Shipment.sh_id == 0 && this.vrcView.ParcelsDataSource.IsNotNull() && this.vrcView.ParcelsDataSource.Any())
            {
                // For an unsaved shipment (id 0), only the parcels currently on screen are
                // subtracted, matched by line and by both document ids. For example, a quantity of
                // 10 with 3 and 2 already packed leaves 5. The result can go below zero.
                vrpPosList.ForEach(p =>
                p.AvaliableQuantity = p.AvaliableQuantity - (this.vrcView.ParcelsDataSource
                .SelectMany(pc => pc.Contents)
                .Where(c => c.pc_ob_id == p.ob_Id && c.ContentItem.ob_DokHanId == p.ob_DokHanId && c.ContentItem.ob_DokMagId == p.ob_DokMagId)
                .Sum(q => q.pc_quantity)));
            }
            else
            {
                foreach (var vrlPos in vrpPosList)
                {
                    // For a saved shipment, or when no parcels are on screen, the stored contents
                    // of every shipment that is not cancelled and is linked to either document of
                    // the line are subtracted. Quantities are summed in memory after ToList, which
                    // runs one query per line.
                    Shipping.Model.Cl_Model.Instance.tb_cur_ParcelContent
                                    .Where(vrlShCont => vrlShCont.pc_ob_id == vrlPos.ob_Id && vrlShCont.tb_cur_Parcel.tb_cur_Shipment.sh_status != (int)E_ShipmentStatus.Deleted &&
                                                        vrlShCont.tb_cur_Parcel.tb_cur_Shipment.tb_cur_ShipmentDocument.Any(d => d.shd_doc_id == vrlPos.ob_DokHanId || d.shd_doc_id == vrlPos.ob_DokMagId))
                                    .Select(vrlShCont => vrlShCont.pc_quantity)
                                    .ToList()
                                    .ForEach(x => vrlPos.AvaliableQuantity = vrlPos.AvaliableQuantity - x);
                }
            }

            return vrpPosList;
        }

        #endregion
    }
}
