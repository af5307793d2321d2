/*
 * For DPD service tabs, checks that all documents behind an automatic COD calculation share a
 * single currency. If they do not, it clears the tab's COD value and tells the user to enter it by
 * hand. The returned flag is true only when that reset happened; any other tab type gets false.
 */
using Shipping.API.Documents;
using Shipping.Business;
using Shipping.Context;
using Shipping.Interface;
using Shipping.View.DPD.Interface;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Utilities.COD
{
    public class Cl_ShipmentCODValidator
    {
        private readonly ClM_Documents vrcDocumentManager;

        public Cl_ShipmentCODValidator()
        {
            vrcDocumentManager = new ClM_Documents();
        }

        public bool ValidateCodCalculateOperation(I_ParcelDetails vrpDetailTab, IEnumerable<int> vrpDocuments, tb_cur_Shipment vrpShipment)
        {
            bool vrlResult = false;
            if (vrpDetailTab is I_ServicesDPD)
            {
                IEnumerable<ClE_DocumentCurrency> vrlDocumentsCurrency;
                // Without an explicit id list, the ids come from the documents already linked to
                // the shipment.
                if (vrpDocuments != null)
                {
                    vrlDocumentsCurrency = vrcDocumentManager.GetDocumentsCurrency(vrpDocuments.ConvertCollectionItemToString());
                }
                else
                {
                    vrlDocumentsCurrency = vrcDocumentManager.GetDocumentsCurrency(vrpShipment.tb_cur_ShipmentDocument.Select(x => x.shd_doc_id).ConvertCollectionItemToString());
                }

                // Anything other than exactly one distinct currency id fails. This means two
                // different currencies reset the COD value, and so does a lookup that returns no
                // currencies at all.
                if (vrlDocumentsCurrency.Select(x => x.CurrencyId).Distinct().Count() != 1)
                {
                    (vrpDetailTab as I_CoDService).SetCoDValue(0, false, null, null);
                    vrlResult = true;
                    Cl_Common.Messages.Message("Waluty na fakturach są różne. Należy podać wartość pobrania.", elmeTia.Utilities.E_WhitespaceCharacterType.None);
                }
            }
            return vrlResult;
        }
    }
}
