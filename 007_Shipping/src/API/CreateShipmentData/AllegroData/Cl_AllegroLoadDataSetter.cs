/*
 * Copies Allegro buyer data from a shipment's documents onto the shipment: user id and transaction
 * id for an InPost shipment, and email for any shipment. Each public method reads the Allegro own
 * fields of every document, collects the non-empty values and passes the list to SetShipmentValue.
 * When the documents disagree and the API is not in use, that method asks the user whether to go
 * on; it writes a field only when exactly one distinct value was found. A false result means the
 * user declined; a null document list leaves the shipment unchanged and returns true.
 */
using Shipping.Context;
using Shipping.Utilities;
using Shipping.Utilities.InPost.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.OwnField.AllegroData;
using ShippingCommon;
using System.Linq.Expressions;
using DevExpress.XtraReports.Expressions;
using Shipping.Model;
using Shipping.Properties;

namespace Shipping.API.CreateShipmentData.AllegroData
{
    public class Cl_AllegroLoadDataSetter
    {
        /// <summary>
        /// User id is handled first, so declining its question returns false before the transaction
        /// id list is looked at.
        /// </summary>
        public bool SetAllegroDataFromDocument(tb_cur_ShipmentInPost vrpShipment, IEnumerable<int> vrpDocuments, bool vrpApiEnabled)
        {
            var vrlAllegroDataOwnFields = new Cl_AllegroDataOwnFields();
            var vrlTransactionIdInDocuments = new List<string>();
            var vrlUserIdInDocuments = new List<string>();

            if (vrpDocuments != null)
            {
                foreach (int vrlDocumentId in vrpDocuments)
                {
                    ClE_AllegroData vrlFromOwnField = vrlAllegroDataOwnFields.GetAllegroDataFromOwnField(vrlDocumentId);
                    // The fallback in AddValueToList reads the transaction id from the database,
                    // so it is used only for the transaction id; an empty buyer id on a document
                    // is skipped.
                    AddValueToList(vrlTransactionIdInDocuments, vrlFromOwnField.TransactionId, vrlDocumentId);
                    if (!string.IsNullOrEmpty(vrlFromOwnField.UserId))
                        vrlUserIdInDocuments.Add(vrlFromOwnField.UserId);
                }

                if (!SetShipmentValue<tb_cur_ShipmentInPost>(vrlUserIdInDocuments, vrpApiEnabled, vrpShipment, Properties.Resources.DifferentAllegroUserIdOnDocument, E_AllegroListType.UserId)) return false;
                if (!SetShipmentValue<tb_cur_ShipmentInPost>(vrlTransactionIdInDocuments, vrpApiEnabled, vrpShipment, Properties.Resources.DifferentAllegroTransactionIdOnDocument, E_AllegroListType.TransactionId)) return false;
            }

            return true;
        }

        /// <summary>
        /// Empty email fields are skipped, so a document without an email never causes the question
        /// to be asked.
        /// </summary>
        public bool SetEmailAllegroDataFromDocument<T>(T vrpShipment, IEnumerable<int> vrpDocuments, bool vrpApiEnabled) where T : tb_cur_Shipment
        {
            var vrlAllegroDataOwnFields = new Cl_AllegroDataOwnFields();
            var vrlEmailIdInDocuments = new List<string>();

            if (vrpDocuments != null)
            {
                foreach (int vrlDocumentId in vrpDocuments)
                {
                    ClE_AllegroData vrlFromOwnField = vrlAllegroDataOwnFields.GetAllegroDataFromOwnField(vrlDocumentId);
                    if (!string.IsNullOrEmpty(vrlFromOwnField.EmailId))
                        vrlEmailIdInDocuments.Add(vrlFromOwnField.EmailId);
                }

                if (!SetShipmentValue<T>(vrlEmailIdInDocuments, vrpApiEnabled, vrpShipment, Properties.Resources.DifferentAllegroEmailIdOnDocument, E_AllegroListType.Email)) return false;
            }
            return true;
        }

        private bool SetShipmentValue<T>(IEnumerable<string> vrpList, bool vrpAPIIsUsed, T vrpShipment, string vrpQuestion, E_AllegroListType vrpListType) where T : tb_cur_Shipment
        {
            // Worked case: ids "A", "A", "B" give two distinct values, so without the API the
            // question is shown; a yes carries on but writes nothing, because only a single
            // distinct value is written. With the API in use no question is asked, and the result
            // is likewise true with no write.
            if (vrpList.Distinct().Count() > 1 && !vrpAPIIsUsed && !Cl_Common.Messages.Question(vrpQuestion, elmeTia.Utilities.E_WhitespaceCharacterType.None))
            {
                return false;
            }

            // The transaction id and user id fields exist only on InPost shipments, so for any
            // other type only the email branch below can write.
            if (vrpShipment is tb_cur_ShipmentInPost)
            {
                // A field is written only when the documents agree on one value; equal ids on
                // several documents count as one.
                if (vrpList.Distinct().Count() == 1 && vrpListType == E_AllegroListType.TransactionId)
                    Cl_ReflectionHelper.SetPropertyValue<string, tb_cur_ShipmentInPost>(x => x.inp_AllegroTransactionId, vrpShipment, vrpList.First());

                if (vrpList.Distinct().Count() == 1 && vrpListType == E_AllegroListType.UserId)
                    Cl_ReflectionHelper.SetPropertyValue<string, tb_cur_ShipmentInPost>(x => x.inp_AllegroUserId, vrpShipment, vrpList.First());
            }

            // Email is written through T, so it works for any shipment type; an empty list writes
            // nothing and still returns true.
            if (vrpList.Distinct().Count() == 1 && vrpListType == E_AllegroListType.Email)
                Cl_ReflectionHelper.SetPropertyValue<string, T>(x => x.sh_rec_mail, vrpShipment, vrpList.First());
            
            return true; 
        }

        /// <summary>
        /// Only the first id from the database query is used, and a document with neither value
        /// adds nothing, so it cannot cause a disagreement.
        /// </summary>
        private void AddValueToList(IList<string> vrpList, string vrpValue, int vrpDocumentId)
        {
            if (!string.IsNullOrEmpty(vrpValue))
            {
                vrpList.Add(vrpValue);
            }
            else
            {
                var vrlAllegroTransactionIdsInDatabase = Cl_Model.Instance.AllegroTransactionIdGet(vrpDocumentId).FirstOrDefault();

                if (!string.IsNullOrEmpty(vrlAllegroTransactionIdsInDatabase))
                {
                    vrpList.Add(vrlAllegroTransactionIdsInDatabase);
                }
            }
        }
    }
}
