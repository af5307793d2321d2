/*
 * Completes the cash-on-delivery fields of a PPL shipment when cash on delivery is switched on.
 * Missing values come from the shipping parameters: the bank account, and the payment method if
 * the configured default is nonzero. The transfer title can also be rebuilt from document numbers.
 * The amount itself is not set here. It is only read to decide the method.
 */
using Shipping.API.Parcel.Value.COD.Data.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Context;
using ShippingCommon.Parameters;
using System.Collections.Generic;
using System.Linq;
namespace Shipping.API.Parcel.Value.COD.Data
{
    class CoDDataPPLSetter : ICoDDataSetter
    {
        private readonly ClM_Documents vrcDocumentManager;
        public CoDDataPPLSetter()
        {
            vrcDocumentManager = new ClM_Documents();
        }
        public void SetCoDData(tb_cur_Shipment vrpShipment, Cl_ShippingParameters vrpParameters, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            var vrlShipmentPPL = vrpShipment as tb_cur_ShipmentPPL;
            if ((vrlShipmentPPL.po_cod != null) && (vrlShipmentPPL.po_cod == true))
            {
                if (string.IsNullOrEmpty(vrlShipmentPPL.po_codbankaccount))
                {
                    vrlShipmentPPL.po_codbankaccount = vrpParameters.BankAccount;
                }
                // A method of 0 counts as unset. A default of 0 in the parameters leaves the
                // method as it is.
                if ((vrlShipmentPPL.po_codmethod == null) || (vrlShipmentPPL.po_codmethod == 0))
                {
                    if (vrpParameters.cnsPPL_DefaultCoDMethod != 0)
                    {
                        vrlShipmentPPL.po_codmethod = vrpParameters.cnsPPL_DefaultCoDMethod;
                    }
                }
                // This runs after the default method is applied, so a zero cash-on-delivery amount
                // always ends with method 0.
                if (vrlShipmentPPL.po_codvalue == 0)
                {
                    vrlShipmentPPL.po_codmethod = 0;
                }
                if (vrpParameters.RewriteParcelTitleFromDocument)
                {
                    // Primary ids come first, then secondary ones. The title lists the full
                    // document numbers in that order, separated by commas.
                    var vrlDocumentsForScan = new List<int>();
                    if (vrpDocuments != null)
                    {
                        vrlDocumentsForScan.AddRange(vrpDocuments);
                    }
                    if (vrpSecondaryDocuments != null)
                    {
                        vrlDocumentsForScan.AddRange(vrpSecondaryDocuments);
                    }
                    if (vrlDocumentsForScan != null && vrlDocumentsForScan.Any())
                    {
                        var vrlDocuments = string.Empty;
                        foreach (var vrlDocumentId in vrlDocumentsForScan)
                        {
                            var vrlDocument = vrcDocumentManager.GetDocument(vrlDocumentId);
                            // Ids with no stored document are skipped. If none are found, the
                            // title is set to an empty string. With no ids at all, the title is
                            // left unchanged.
                            if (vrlDocument != null)
                            {
                                if (string.IsNullOrEmpty(vrlDocuments))
                                {
                                    vrlDocuments = vrlDocument.dok_NrPelny;
                                }
                                else
                                {
                                    vrlDocuments += $", {vrlDocument.dok_NrPelny}";
                                }
                            }
                        }
                        vrlShipmentPPL.po_codtitle = vrlDocuments;
                    }
                }
            }
        }
    }
}
