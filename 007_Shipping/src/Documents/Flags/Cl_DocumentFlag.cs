/*
 * Sets shipment flags on documents whose shipping status is Shipped. The whole path runs only when
 * the ShipmentFlag parameter is on. ChangeDocumentStatus walks the shipment's main documents,
 * picks a flag id for each from the shipping parameters by document type, and sets it when the id
 * is positive. It also looks for an order among the connected documents; if one exists and
 * SetShipmentFlagOnSO is on, that order gets its own flag.
 */
using Shipping.Business;
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities;
using ShippingCommon;
using System.Linq;
using Cl_Common = ShippingCommon.Cl_Common;
using elmeTia.Dictionary.Flags.Business;

namespace Shipping.Documents.Flags
{
    internal class Cl_DocumentFlag
    {
        public bool ChangeDocumentStatus(tb_cur_Shipment vrpShipment)
        {
            // Holds the result of the most recent SetStatusDocumentFlag call only. With two main
            // documents where the first flag succeeds and the second fails, the method returns
            // false.
            var vrlFlags = false;
            var vrlManager = new ClM_Documents();

            if (Cl_Common.ShippingParameters.ShipmentFlag)
            {
                foreach (var vrlDocumentId in vrpShipment.tb_cur_ShipmentDocument.Where(x => x.sh_ismaindoc).Select(d => d.Document.dok_Id))
                {
                    // Reads the document type from the first shipment row whose shd_doc_id equals
                    // the current id.
                    var vrlDocumentType = vrpShipment.tb_cur_ShipmentDocument.Where(x => x.shd_doc_id == vrlDocumentId).First()
                        .Document.DocumentType;
                    // Types without a mapping give 0, and the positive-id check below then skips
                    // the document.
                    var vrlFlagId = GetFlagId(vrlDocumentType);

                    if (vrlManager.GetDocumentShippingStatus(vrlDocumentId) == E_DocumentShippingStatus.Shipped && vrlFlagId > 0)
                    {
                        var vrlFlagsManger = new ClM_Flags();
                        // The ids returned by this procedure are used below to find an order among
                        // the connected documents.
                        var vrlConnectedDocuments = Cl_Model.Instance.sp_cur_ConnectedDocument(vrlDocumentId);



                        // FirstOrDefault gives null when no connected document is an order, which
                        // skips the order branch.
                        var vrlOrder = Cl_Model.Instance.Documents.Where(
                            x => x.dok_Typ == (int)elmeTia.Document.Utilities.E_Type.Order &&
                                 vrlConnectedDocuments.Contains(x.dok_Id)).FirstOrDefault();

                        if (vrlOrder != null
                            && Cl_Common.ShippingParameters.SetShipmentFlagOnSO)
                        {
                            var vrlOrderFlagId = GetFlagId(vrlOrder.DocumentType);

                            // This result is replaced by the next assignment, so only the main
                            // document's flag outcome reaches the return value.
                            vrlFlags = SetStatusDocumentFlag(vrlOrder.dok_Id, vrlOrderFlagId);
                        }

                        vrlFlags = SetStatusDocumentFlag(vrlDocumentId, vrlFlagId);
                    }
                }
            }

            return vrlFlags;
        }

        private bool SetStatusDocumentFlag(int vrpDocumentId, int vrlFlagId)
        {
            var vrlFlagsManger = new ClM_Flags();

            // Returns ChangeFlag's result unchanged; the empty string goes as the third argument.
            if (vrlFlagsManger.ChangeFlag(vrpDocumentId, vrlFlagId, ""))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps document types to flag ids from shipping parameters: Order, Claim, ShippingRequest,
        /// Release and Transfer each read their own parameter; any other type gives 0.
        /// </summary>
        private int GetFlagId(elmeTia.Document.Utilities.E_Type vrpDocumentType)
        {
            switch (vrpDocumentType)
            {
                case elmeTia.Document.Utilities.E_Type.Order:
                    return Cl_Common.ShippingParameters.ShipmentFlagOwnFieldOnSO;
                case elmeTia.Document.Utilities.E_Type.Claim:
                    return Cl_Common.ShippingParameters.ShipmentFlagOwnFieldOnWS;
                    case elmeTia.Document.Utilities.E_Type.ShippingRequest:
                    return Cl_Common.ShippingParameters.ShipmentFlagOwnFieldOnSI;
                    case elmeTia.Document.Utilities.E_Type.Release:
                    return Cl_Common.ShippingParameters.ShipmentFlagOwnFieldOnBoS;
                    case elmeTia.Document.Utilities.E_Type.Transfer:
                    return Cl_Common.ShippingParameters.ShipmentFlagOwnFieldOnMM;
                default:
                    return 0;
            }
        }
    }
}
