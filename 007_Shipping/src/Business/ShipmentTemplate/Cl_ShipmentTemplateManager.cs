/*
 * Reads shipment template ids stored in documents' own fields and turns them into display records.
 * It also shows the modal chooser that picks one of them. The constructor creates its own
 * shipments manager, dictionary, own-field reader and Dapper data access object from
 * Cl_Connection.ConnectionString. Cl_ShipmentTemplateDocumentManager chains these methods: it
 * collects ids, builds the list, and then lets the user choose.
 */
using elmeTia.Utilities;
using Shipping.Business.ShipmentTemplate.Entity;
using Shipping.Context;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Entity;
using Shipping.DAL;
using Shipping.Utilities;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.View;

namespace Shipping.Business.ShipmentTemplate
{
    public class Cl_ShipmentTemplateManager
    {
        private readonly ClM_Shipments vrcShipmentsManager;
        private readonly ClM_Dictionary vrcDictionary;
        private readonly Cl_ExtendedOwnFields vrcExtendedOwnFieldsManager;
        private readonly I_ShippingDAO vrcDapper;
        public Cl_ShipmentTemplateManager()
        {
            this.vrcShipmentsManager = new ClM_Shipments();
            this.vrcDictionary = new ClM_Dictionary();
            this.vrcExtendedOwnFieldsManager = new Cl_ExtendedOwnFields();
            this.vrcDapper = new Cl_ShippingDAO(Cl_Connection.ConnectionString);
        }

        /// <summary>
        /// One query loads the id, type and subtype of every document. The own field is then read
        /// once per document. Only ids above 0 are kept, so documents without a template drop out,
        /// duplicates remain, and the list can be shorter than the input.
        /// </summary>
        public IEnumerable<int> GetTemplateIdListFromDocuments(IEnumerable<int> vrpDocumentIdList)
        {
            var vrlTemplateIdList = new List<int>();
            var vrlDocumentTypeList = vrcDapper.Query.SystemDocumentQueryService.LoadSystemDocumentIdTypeAndSubtype(vrpDocumentIdList);
            foreach (var vrlDocument in vrlDocumentTypeList)
            {
                /*pobranie z pola własnego*/
                var vrlTemplateId = vrcExtendedOwnFieldsManager.GetTemplateIdFromOwnField(vrlDocument.SystemDocumentId, (elmeTia.Document.Utilities.E_Type)vrlDocument.SystemDocumentType, (elmeTia.Document.Utilities.E_SubType)vrlDocument.SystemDocumentSubtype);
                if (vrlTemplateId > 0)
                {
                    vrlTemplateIdList.Add(vrlTemplateId);
                }
            }
            return vrlTemplateIdList;
        }
        /// <summary>
        /// The form is disposed by the using block. Only an OK result returns the selected
        /// template's Id; any other dialog result gives 0.
        /// </summary>
        public int SelectTamplate(ICollection<ClE_ShipmentTemplateData> vrpTemplateList)
        {
            var vrlTemplateIdToChoose = 0;
            using (Frm_ShipmentTemplateChooser vrlTamplateChooser = new Frm_ShipmentTemplateChooser(vrpTemplateList,true,false))
            {
                if (vrlTamplateChooser.ShowDialog() == DialogResult.OK)
                {
                    vrlTemplateIdToChoose = vrlTamplateChooser.SelectedShipmentTemplate.Id;
                }
            }
            return vrlTemplateIdToChoose;
        }
        /// <summary>
        /// Pobranie szablonw do wysyłki w celu wyboru szablonu
        /// </summary>
        /// <returns>Return template List</returns>
        public IEnumerable<ClE_ShipmentTemplateData> GetTemplateList(IEnumerable<int> vrpTemplateIdList)
        {
            // Both dictionaries are loaded once, before the loop, and are used for name lookups on
            // every template.
            var vrlCourierTypeList = vrcDictionary.GetCourierTypes(false);
            var vrlParcelTypes = vrcDictionary.GetParcelTypes(Application.Shared.Courier.Enumeration.ECourierType.Any);
            List<ClE_ShipmentTemplateData> vrlTemplateList = new List<ClE_ShipmentTemplateData>();
            foreach (var vrlTemplateIdToChoose in vrpTemplateIdList)
            {
                // The template list is fetched again for every id. An id with no matching template
                // is skipped, and a duplicated id in the input produces a duplicated entry.
                var vrlTemplate = vrcShipmentsManager.GetShipmentTemplates(Application.Shared.Courier.Enumeration.ECourierType.Any, false).SingleOrDefault(x => x.sh_id == vrlTemplateIdToChoose);
                if (vrlTemplate != null)
                {
                    vrlTemplateList.Add(new ClE_ShipmentTemplateData
                    {
                        Id = vrlTemplate.sh_id,
                        Name = vrlTemplate.TemplateName,
                        CourierTypeName = vrlCourierTypeList.Where(x => x.xv_obid == vrlTemplate.sh_couriertype).FirstOrDefault()?.xv_name,
                        /*pobranie nazwy rodzaju przesyłki*/
                        ParcelTypeName = vrlParcelTypes.Where(x => x.xv_int1 == vrlTemplate.sh_couriertype && x.xv_obid == vrlTemplate.sh_par_type).FirstOrDefault()?.xv_name,
                        ParcelDimensionId = vrlTemplate.tb_cur_Parcel.FirstOrDefault()?.par_packagetype,
                        CourierType = (Application.Shared.Courier.Enumeration.ECourierType)vrlCourierTypeList.Where(x => x.xv_obid == vrlTemplate.sh_couriertype).FirstOrDefault()?.xv_obid,
                        ParcelTypeId = vrlTemplate.sh_par_type
                    });
                }
            }
            return vrlTemplateList;
        }
    }
}
