using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using elmeTia.Document.Business;
using elmeTia.Document.Entity;
using elmeTia.Document.Utilities;
using elmeTia.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration;
using Shipping.Business;
using Shipping.Business.inKontrahent;
using Shipping.Context;
using Shipping.DAL;
using Shipping.DAL.Dtos.Output;
using Shipping.Model;
using Shipping.Utilities;
using ShippingCommon;

namespace Shipping.Tracking
{
    using Resources = Shipping.Business.inKontrahent.Resources;
    /// <summary>
    /// Class for manipulating with track web address (save it to ownfield), get
    /// track web address depends on courier type or waybill number
    /// </summary>
    class Cl_ShipmentTracking
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Cl_ShipmentTracking()
        {
            
        }

        /// <summary>
        /// Method for getting Shipment Tracking Web Addresses depends on document id.
        /// </summary>
        /// <param name="vrpDocumentId">Document id</param>
        /// <returns>Shipment Tracking Web Address</returns>
        public string GetShipmentTrackingWebAddresses(int vrpDocumentId)
        {
            return GetTrackWebAddressDependsOnDocumentId(vrpDocumentId);
        }

        /// <summary>
        /// Method for saving track web address on source document and realted document
        /// </summary>
        /// <param name="vrpShipment">Wysyłka dla dokumentu z którym aktualnie połączona jest wysyłka</param>
        public void SaveTrackWebAddressOnDocuments(tb_cur_Shipment vrpShipment)
        {
            // Does nothing unless shipment tracking is enabled in the shipping parameters; no
            // field or link-store value is written otherwise.
            if (Cl_Common.ShippingParameters.ShipmentTracking)
            {
                I_ShippingDAO dapper = new Cl_ShippingDAO(Cl_Connection.ConnectionString);
                // Only documents flagged as the main document of the shipment get links; other
                // linked documents are skipped.
                var docIds = vrpShipment.tb_cur_ShipmentDocument.Where(x => x.sh_ismaindoc).Select(d => d.shd_doc_id);

                foreach (int docId in docIds)
                {
                    string value = GetTrackWebAddressDependsOnDocumentId(docId);
                    // An empty result means no shipment of this document produced a link, and the
                    // whole save fails with an exception instead of writing an empty value.
                    if (!string.IsNullOrEmpty(value))
                    {
                        var sourceDocument = dapper.Query.SystemDocumentQueryService.LoadSystemDocumentIdTypeAndSubtype(docId);
                        
                        if (sourceDocument != null)
                        {
                            // A null lookup result skips the source document, but the related
                            // sales order below may still be updated.
                            SetShipmentTrackingListOwnField(sourceDocument, value);
                        }

                        // Writing the same links to the related sales order is a separate switch
                        // that only applies when tracking itself is on.
                        if (Cl_Common.ShippingParameters.RewriteShipmentTrackingToSO)
                        {
                            var relatedDocument = GetRelatedDocument(docId, dapper);
                            if (relatedDocument != null)
                            {
                                SetShipmentTrackingListOwnField(relatedDocument, value);
                            }
                        }
                    }
                    else
                    {
                        // The exception stops the loop, so main documents after this one are not
                        // processed.
                        throw new ArgumentException("Nie udało się zapisać informacji na dokumencie.");
                    }
                }
            }
        }

        /// <summary>
        /// Zwraca dokument o podanym id
        /// </summary>
        /// <param name="vrpDocId">Document id</param>
        /// <returns>Obiekt dokumentu</returns>
        public ClE_Document GetDocument(int vrpDocId)
        {
            ClM_Document documentManager = new ClM_Document();
            ClE_Document[] relatedDocuments = documentManager.DocumentLoad(Cl_Connection.Connection, new elmeTia.Document.Utilities.Cl_DocumentFilter { DocumentId = vrpDocId });
            return relatedDocuments.FirstOrDefault();
        }

        /// <summary>
        /// Pobiera dokument podrzędny dla podanego dokumentu nadrzędnego.
        /// </summary>
        /// <param name="vrpDocId">Id dokumentu nadrzędnego</param>
        /// <param name="vrpDapper">The document dto repository implementation</param>
        /// <returns>Dokument podrzędny dla podanego dokumentu nadrzędnego</returns>
        public Cl_SystemDocumentIdTypeSubtypeDto GetRelatedDocument(int vrpDocId, I_ShippingDAO vrpDapper)
        {
            // Only the first sales order data row is used when several exist.
            ClE_BaseSalesOrderDocumentData detail = Cl_Model.Instance.BaseSalesOrderDocumentDataGet(vrpDocId).FirstOrDefault();
            if (detail != null)
            {
                //jeżeli nie sprawdzę czy link prowadzi do dokumentu systemu elmeTia to zwróci nam ten sam dokument
                if (vrpDocId != detail.DocumentId)
                {
                    int relatedDocumentId = Convert.ToInt32(detail.DocumentId);
                    // Zero from the conversion means there is no related document to load.
                    if (relatedDocumentId != 0)
                    {
                        var document = vrpDapper.Query.SystemDocumentQueryService
                            .LoadSystemDocumentIdTypeAndSubtype(relatedDocumentId);
                        return document;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Pobiera dokument podrzędny dla podanego dokumentu nadrzędnego.
        /// </summary>
        /// <param name="vrpDocId">Document id</param>
        /// <returns>Obiekt dokumentu</returns>
        public ClE_Document GetRelatedDocument(int vrpDocId)
        {
            ClM_Document documentManager = new ClM_Document();
            ClE_Document[] relatedDocuments = documentManager.DocumentLoad(Cl_Connection.Connection, new elmeTia.Document.Utilities.Cl_DocumentFilter { DocumentId = vrpDocId });

            var parentDocument = relatedDocuments.FirstOrDefault();
            // Unlike the overload above, a missing parent document is an error, while a parent
            // with no related document returns null.
            if (parentDocument != null)
            {
                ClE_BaseSalesOrderDocumentData detail = Cl_Model.Instance.BaseSalesOrderDocumentDataGet(vrpDocId).FirstOrDefault();
                if (detail != null)
                {
                    //jeżeli nie sprawdzę czy link prowadzi do dokumentu systemu elmeTia to zwróci nam ten sam dokument
                    if (relatedDocuments.First().Id != detail.DocumentId)
                    {
                        int relatedDocumentId = Convert.ToInt32(detail.DocumentId);
                        if (relatedDocumentId != 0)
                        {
                            relatedDocuments = documentManager.DocumentLoad(Cl_Connection.Connection, new elmeTia.Document.Utilities.Cl_DocumentFilter { DocumentId = relatedDocumentId });
                            return relatedDocuments.FirstOrDefault();
                        }
                    }
                }

                return null;
            }

            throw new ArgumentException("Nie udało się zapisać informacji na dokumencie.");
        }

        /// <summary>
        /// Get track web address for documents which has finished shipment, also this method grab rebuilding end
        /// cancelling shipments
        /// </summary>
        /// <param name="vrpDocumentId">Document id</param>
        /// <returns></returns>
        private string GetTrackWebAddressDependsOnDocumentId(int vrpDocumentId)
        {
            string strAdress = string.Empty;
            // Each shipment adds its own part, and each part ends with a newline, so the result is
            // one link line per shipment.
            var shipmentsBasicData = Cl_Model.Instance.AllTrackShipmentsForDocumentGet(vrpDocumentId);

            foreach (var shipmentBasicData in shipmentsBasicData)
            {
                ECourierType courierTypeId = (ECourierType)shipmentBasicData.CourierType;
                switch (courierTypeId)
                {
                    case ECourierType.AllegroOne:
                        // This courier type builds one URL for all parcels, with the waybill
                        // numbers joined by commas.
                        strAdress += GetTrackWebAddressForParcel(shipmentBasicData, false);
                        break;
                    default:
                        strAdress += GetTrackWebAddress(shipmentBasicData);
                        break;
                }
            }

            return strAdress;
        }

        /// <summary>
        /// Updates own field value in source document and related document depending on param setting
        /// </summary>
        /// <param name="vrpDocument">Document for update param</param>
        /// <param name="vrpShipmentTrackingLink">Track link address</param>
        private void SetShipmentTrackingListOwnField(Cl_SystemDocumentIdTypeSubtypeDto vrpDocument, string vrpShipmentTrackingLink)
        {
            // The link store gets the full text with newlines, while the custom field below gets a
            // flattened and shortened copy.
            UpdateInKontrahentShipmentTrackingLinks(vrpDocument.SystemDocumentId, vrpShipmentTrackingLink);

            string ownFieldName = GetOwnFieldName((E_Type)vrpDocument.SystemDocumentType);
            
            // Newlines become spaces and the text is cut to 255 characters, so a long list of
            // links is cut off in the custom field.
            var sourceDocValue = Cl_Utilities.TrimString(vrpShipmentTrackingLink.Replace(Environment.NewLine, " "), 255);

            // A document type with no configured field name, or a type outside the mapped list, is
            // recorded only in the link store.
            if (!string.IsNullOrEmpty(ownFieldName))
            {
                Cl_ExtendedOwnFields extendedOwnFields = new Cl_ExtendedOwnFields();
                extendedOwnFields.SaveOwnFieldValue(sourceDocValue, ownFieldName, vrpDocument.SystemDocumentId, vrpDocument.SystemDocumentType, vrpDocument.SystemDocumentSubtype);
            }
        }

        /// <summary>
        /// Get track web address for parcel courier type
        /// </summary>
        /// <param name="vrpShipmentBasicData">Shipment basic data objects</param>
        /// <param name="vrpAddIndividualUrlForParcel">If set to true then add indvidual url for parcel wayvbill; when false use common url for comma parcels</param>
        /// <returns>Track web address</returns>
        private string GetTrackWebAddressForParcel(ClE_TrackShipmentsForDocument vrpShipmentBasicData, bool vrpAddIndividualUrlForParcel)
        {
            string trackUrl = string.Empty;
            ClM_Dictionary dictionaryManager = new ClM_Dictionary();

            tb_dic_Value courierType = null;

            if (vrpShipmentBasicData.CourierType == (int)ECourierType.AllegroOne)
            {
                // The as-cast gives null if the shipment is not an AllegroOne shipment, and the
                // lookup below then throws on the null.
                var shipment = Cl_Model.Instance.Shipments.FirstOrDefault(x => x.sh_id == vrpShipmentBasicData.Id) as tb_cur_ShipmentAllegroOne;
                var courierTypes = dictionaryManager.GetDictionaryList(false).Where(x => x.xd_type == (int)E_DictionaryType.Couriers).SelectMany(x => x.tb_dic_Value.Where(y => y.xv_int1 != 0 && y.xv_obid == (int)ECourierType.AllegroOne));
                // The courier comes from the carrier of the delivery method chosen on the account.
                // If no delivery method matches, FirstOrDefault gives null and the property read
                // throws.
                var courierCode = Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.FirstOrDefault(x => x.adm_AccountId == shipment.aon_AccountId && x.adm_DeliveryMethodId == shipment.aon_ServiceId).adm_DeliveryMethodCarrierId;

                if (courierCode != null && courierTypes.Any())
                {
                    // A carrier code without an AllegroOne courier entry leaves courierType
                    // null, and the parcel loop then adds no link.
                    courierType = courierTypes.FirstOrDefault(x => x.xv_txt2 == courierCode);
                }
            }
            else
            {
                // Single throws if the courier type has no dictionary entry or has more than one.
                courierType = dictionaryManager.GetCourierTypes(false).Single(x => x.xv_obid == vrpShipmentBasicData.CourierType);
            }

            var parcels = Cl_Model.Instance.ShipmentParcelsGet(vrpShipmentBasicData.Id).ToList();
            foreach (ClE_ShipmentParcel parcel in parcels)
            {
                string waybill = parcel.WaybillNumber;
                if (!string.IsNullOrEmpty(waybill) && courierType != null)
                {
                    if (vrpAddIndividualUrlForParcel)
                    {
                        trackUrl = GetIndividualTrackAddressForParcel(waybill, courierType.xv_txt1, trackUrl);
                    }
                    else
                    {
                        trackUrl = GetCommonUrlForParcel(waybill, courierType.xv_txt1, trackUrl);
                    }
                    
                    // The loop stops once the text goes past 255 characters, the custom field
                    // limit. The waybill that crossed the limit is still included.
                    if (!string.IsNullOrEmpty(trackUrl) && trackUrl.Length > 255)
                    {
                        break;
                    }
                }
            }

            if (trackUrl != string.Empty)
            {
                // The closing newline separates this shipment's part from the next one in the
                // combined text.
                trackUrl += Environment.NewLine;
            }

            return trackUrl;
        }

        /// <summary>
        /// Gets track address for parcel waybill
        /// </summary>
        /// <param name="vrpWaybill">Parcel number (waybill)</param>
        /// <param name="vrpUrl">Track url</param>
        /// <param name="vrpUrlContents">Url address where parcels are added</param>
        /// <returns>Track address for parcel</returns>
        private string GetIndividualTrackAddressForParcel(string vrpWaybill, string vrpUrl, string vrpUrlContents)
        {
            string trackAddress = string.Empty;

            // The waybill placeholder in the template is replaced by the number, giving one full
            // URL per parcel on its own line.
            vrpUrl = vrpUrl.Replace(Resources.cnsReplaceTextForWaybillNumber, vrpWaybill);

            if (vrpUrlContents != string.Empty)
            {
                trackAddress = string.Format("{0}{1}{2}", vrpUrlContents, Environment.NewLine, vrpUrl);
            }
            else
            {
                trackAddress = vrpUrl;
            }

            return trackAddress;
        }

        /// <summary>
        /// Get track addess for parcel waybill
        /// </summary>
        /// <param name="vrpWaybill">Parcel number (waybill)</param>        
        /// <param name="vrpUrl">The track url</param>
        /// <param name="vrpUrlContents">Url address where parcels are added</param>
        /// <returns>Track address for parcel</returns>
        private string GetCommonUrlForParcel(string vrpWaybill, string vrpUrl, string vrpUrlContents)
        {            
            string trackAddress = string.Empty;

            if (string.IsNullOrEmpty(vrpUrlContents))
            {                                
                // Only the first waybill is put into the template. Later ones are added as
                // ",number", so the template needs the placeholder where a comma list can follow,
                // e.g. "...?id=A1" then "...?id=A1,A2".
                trackAddress = vrpUrl.Replace(Resources.cnsReplaceTextForWaybillNumber, vrpWaybill);                
            }
            else
            {
                trackAddress = string.Format("{0},{1}", vrpUrlContents, vrpWaybill);                                 
            }

            return trackAddress;
        }

        /// <summary>
        /// Get track web address depends on shipment basic data
        /// </summary>
        /// <param name="vrpShipmentBasicData">Shipment basic data object</param>
        /// <returns>Track web address</returns>
        private string GetTrackWebAddress(ClE_TrackShipmentsForDocument vrpShipmentBasicData)
        {
            string trackWebAddress = string.Empty;
            ClM_Dictionary dictionaryManager = new ClM_Dictionary();

            tb_dic_Value courierType = null;
                 
            if (vrpShipmentBasicData.CourierType == (int)ECourierType.CZL)
            {
                // For Czechlogistic the URL template depends on the parcel type: its enum name
                // must match the text of a dictionary entry, otherwise First throws.
                var parcelType = Cl_Model.Instance.Shipments.FirstOrDefault(x => x.sh_id == vrpShipmentBasicData.Id).sh_par_type;
                courierType = dictionaryManager.GetDictionaryList(false).Where(x => x.xd_type == (int)E_DictionaryType.Couriers)
                    .SelectMany(x => x.tb_dic_Value.Where(y => y.xv_int1 != 0 && y.xv_obid == (int)ECourierType.CZL)).First(x => x.xv_txt2 == ((E_CZLParcelType)parcelType.Value).ToString());
            }
            else
            {
                // First, unlike Single in the parcel path, allows duplicate entries but still
                // throws when there is none.
                courierType = dictionaryManager.GetCourierTypes(false).First(x => x.xv_obid == vrpShipmentBasicData.CourierType);
            }

            string waybillNumber = vrpShipmentBasicData.WaybillNumber;
            // A shipment without a waybill adds nothing to the result.
            if (!string.IsNullOrEmpty(waybillNumber) && courierType != null)
            {
                trackWebAddress = courierType.xv_txt1;
                trackWebAddress = trackWebAddress.Replace(Resources.cnsReplaceTextForWaybillNumber, waybillNumber);
                trackWebAddress += Environment.NewLine;
            }

            return trackWebAddress;
        }

        /// <summary>
        /// Gets own field name for spefic document
        /// </summary>
        /// <param name="vrpDocumentType">Document type</param>
        /// <returns>Own field name</returns>
        private string GetOwnFieldName(E_Type vrpDocumentType)
        {
            switch (vrpDocumentType)
            {
                case E_Type.SO:
                    return Cl_Common.ShippingParameters.ShipmentTrackingOwnFieldOnSO;
                case E_Type.WS:
                    return Cl_Common.ShippingParameters.ShipmentTrackingOwnFieldOnWS;
                case E_Type.SI:
                    return Cl_Common.ShippingParameters.ShipmentTrackingOwnFieldOnSI;
                case E_Type.BoS:
                    return Cl_Common.ShippingParameters.ShipmentTrackingOwnFieldOnBoS;
                case E_Type.MM:
                    return Cl_Common.ShippingParameters.ShipmentTrackingOwnFieldOnMM;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Get all shipment which return one track web address
        /// </summary>
        /// <param name="vrpDocumentId">Document id</param>
        /// <returns>List of shipements</returns>
        private List<int> GetAllTrackShipmentsIdForDocument(int vrpDocumentId)
        {
            return (from sh1 in Cl_Model.Instance.tb_cur_ShipmentDocument
                    join sh2 in Cl_Model.Instance.Shipments on sh1.shd_sh_id equals sh2.sh_id
                    where sh1.shd_doc_id == vrpDocumentId && sh2.sh_status > 1 && sh2.sh_status < 6
                    select sh2.sh_id).ToList();
        }

        /// <summary>
        /// Update shipment tracking link for document
        /// </summary>
        /// <param name="vrpDocumentId">Document id</param>
        /// <param name="vrpUrl">Url for tracking link</param>
        private void UpdateInKontrahentShipmentTrackingLinks(int vrpDocumentId, string vrpUrl)
        {
            Cl_Model.Instance.ShipmentTrackingLinkUpdate(vrpDocumentId, vrpUrl);
        }
    }
}
