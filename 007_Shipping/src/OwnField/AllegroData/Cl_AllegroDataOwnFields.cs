/*
 * Reads three own-field values from one document's header and returns them together as a
 * ClE_AllegroData. The document is loaded first, because its type and subtype decide two things:
 * the own-field object type, which comes from Cl_OwnFieldHelper.GetOwnFieldType, and which
 * own-field names are taken from Cl_Common.ShippingParameters. Cl_OwnFieldManager then reads each
 * value for the same document id, using that object type and name.
 */
using Shipping.Business;
using Shipping.Context;
using Shipping.Utilities;
using Shipping.Utilities.InPost.Entity;
using ShippingCommon;
using System.Collections.Generic;

namespace Shipping.OwnField.AllegroData
{
    public class Cl_AllegroDataOwnFields
    {
        /// <summary>
        /// Each call builds a new ClE_AllegroData. The document lookup and all three reads use the
        /// same vrpDocumentId, so the three values always come from one document.
        /// </summary>
        public ClE_AllegroData GetAllegroDataFromOwnField(int vrpDocumentId)
        {
            ClE_AllegroData allegroData = new ClE_AllegroData();
            ClM_Documents documentsBusiness = new ClM_Documents();
            // This starts at the enum's default value. GetOwnFieldType hands it back unchanged
            // when no rule matches the document's type and subtype, so the default is the object
            // type used in that case.
            elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType ownFieldType = new elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType();

            Cl_OwnFieldHelper helper = new Cl_OwnFieldHelper();

            Cl_OwnFieldManager ownFieldManager = new Cl_OwnFieldManager();

            Document document = documentsBusiness.GetDocument(vrpDocumentId);
            // The raw dok_Podtyp column is cast directly to E_SubType. The helper then compares it
            // against named subtype values.
            elmeTia.Document.Utilities.E_SubType editedDocumentSubType = (elmeTia.Document.Utilities.E_SubType)document.dok_Podtyp;

            string allegroUserIdOwnFieldValue = string.Empty;
            string allegroTransactionIdOwnFieldValue = string.Empty;
            string allegroOrderEmailOwnFieldValue = string.Empty;

            ownFieldType = helper.GetOwnFieldType(document.DocumentType, ownFieldType, editedDocumentSubType);

            // This picks the configured own-field names by document type. WZ documents read the
            // ...WS parameters and PZ documents read the ...SR parameters. Any other type leaves
            // all three names as empty strings.
            switch (document.DocumentType)
            {
                case elmeTia.Document.Utilities.E_Type.SO:
                    allegroUserIdOwnFieldValue = Cl_Common.ShippingParameters.InPostAllegroUserIdOwnFieldSO;
                    allegroTransactionIdOwnFieldValue = Cl_Common.ShippingParameters.InPostAllegroTransactionIdOwnFieldSO;
                    allegroOrderEmailOwnFieldValue = Cl_Common.ShippingParameters.AllegroEmailOwnFieldSO;
                    break;
                case elmeTia.Document.Utilities.E_Type.SI:
                    allegroUserIdOwnFieldValue = Cl_Common.ShippingParameters.InPostAllegroUserIdOwnFieldSI;
                    allegroTransactionIdOwnFieldValue = Cl_Common.ShippingParameters.InPostAllegroTransactionIdOwnFieldSI;
                    allegroOrderEmailOwnFieldValue = Cl_Common.ShippingParameters.AllegroEmailOwnFieldSI;
                    break;
                case elmeTia.Document.Utilities.E_Type.WZ:
                    allegroUserIdOwnFieldValue = Cl_Common.ShippingParameters.InPostAllegroUserIdOwnFieldWS;
                    allegroTransactionIdOwnFieldValue = Cl_Common.ShippingParameters.InPostAllegroTransactionIdOwnFieldWS;
                    allegroOrderEmailOwnFieldValue = Cl_Common.ShippingParameters.AllegroEmailOwnFieldWS;
                    break;
                case elmeTia.Document.Utilities.E_Type.PZ:
                    allegroUserIdOwnFieldValue = Cl_Common.ShippingParameters.InPostAllegroUserIdOwnFieldSR;
                    allegroTransactionIdOwnFieldValue = Cl_Common.ShippingParameters.InPostAllegroTransactionIdOwnFieldSR;
                    allegroOrderEmailOwnFieldValue = Cl_Common.ShippingParameters.AllegroEmailOwnFieldSR;
                    break;
            }

            // Each read is typed as string and keyed by the field name, the object type and the
            // document id. EmailId is filled from the order e-mail field.
            allegroData.UserId = ownFieldManager.GetOwnFieldValue<string>(allegroUserIdOwnFieldValue, ownFieldType, vrpDocumentId);
            allegroData.TransactionId = ownFieldManager.GetOwnFieldValue<string>(allegroTransactionIdOwnFieldValue, ownFieldType, vrpDocumentId);
            allegroData.EmailId = ownFieldManager.GetOwnFieldValue<string>(allegroOrderEmailOwnFieldValue, ownFieldType, vrpDocumentId);
            return allegroData;
        }
    }
}
