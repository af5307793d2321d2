/*
 * Links documents to a shipment by appending tb_cur_ShipmentDocument rows to its collection, first
 * the main documents flagged true, then the secondary ones flagged false. Null collections, and
 * documents with dok_Id 0, add nothing. For example, main [5, 0] and secondary [7] yield two
 * links: 5 as main and 7 as secondary.
 */
using System.Collections.Generic;
using Shipping.Context;

namespace Shipping.API.Documents.DocumentShipmentConnection
{
    public class Cl_DocumentShipmentConnection
    {
        public void AddDocumentShipmentLink(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpMainDocuments,
            IEnumerable<Document> vrpSecondaryDocuments)
        {
            if (vrpMainDocuments != null)
            {
                foreach (Document vrlMainDocument in vrpMainDocuments)
                {
                    // Entries with id 0 are skipped, and duplicates are not checked, so a document
                    // listed twice gets two links.
                    if (vrlMainDocument.dok_Id != 0)
                    {
                        // Both the id and the Document object are set, so the key and the
                        // reference point at the same document.
                        tb_cur_ShipmentDocument vrlShipmentDocument = new tb_cur_ShipmentDocument()
                        {
                            shd_doc_id = vrlMainDocument.dok_Id,
                            sh_ismaindoc = true,
                            Document = vrlMainDocument
                        };

                        vrpShipment.tb_cur_ShipmentDocument.Add(vrlShipmentDocument);
                    }
                }
            }

            if (vrpSecondaryDocuments != null)
            {
                foreach (Document vrlSecondaryDocument in vrpSecondaryDocuments)
                {
                    if (vrlSecondaryDocument.dok_Id != 0)
                    {
                        tb_cur_ShipmentDocument vrlShipmentDocument = new tb_cur_ShipmentDocument()
                        {
                            shd_doc_id = vrlSecondaryDocument.dok_Id,
                            sh_ismaindoc = false,
                            Document = vrlSecondaryDocument
                        };

                        vrpShipment.tb_cur_ShipmentDocument.Add(vrlShipmentDocument);
                    }
                }
            }
        }
    }
}
