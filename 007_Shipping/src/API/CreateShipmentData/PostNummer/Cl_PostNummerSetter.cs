/*
 * Fills a DHL shipment's postnummer from the documents' own fields, using the first non-empty
 * value found.
 */
using Shipping.Context;
using Shipping.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ShippingCommon;
using Shipping.OwnField;
using DevExpress.XtraReports.Expressions;
using Shipping.Model;
using System.Web.Services.Description;

namespace Shipping.API.CreateShipmentData.PostNummer
{
    public class Cl_PostNummerSetter
    {
        public void SetDHLPostNummer(tb_cur_ShipmentDHL vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            var vrlStringList = new List<String>();
            foreach (var document in vrpDocuments)
            {
                var postNummer = new Cl_ExtendedOwnFields().GetPostNummerOwnField(document.dok_Id, (elmeTia.Document.Utilities.E_Type)document.dok_Typ, (elmeTia.Document.Utilities.E_SubType)document.dok_Podtyp);
                if (!String.IsNullOrEmpty(postNummer))
                    vrlStringList.Add(postNummer);
                // The check runs on each pass but always takes the first collected value, so later
                // documents with other values never replace it; if no value is found, the field
                // keeps its previous value.
                if (vrlStringList.Distinct().Count() > 0)
                    vrpShipment.dhl_postnummer = vrlStringList.FirstOrDefault();
            }
        }
    }
}
