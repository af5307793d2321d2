/*
 * Writes a shipment's waybill text onto each document linked to the shipment, into its subtitle,
 * its notes or a named VARCHAR own field, as the shipping parameters choose.
 * SaveDocumentShipmentInformation runs up to two passes, one with shipment text and one with
 * parcel text. Before each pass, SetUpdateParameters stores two shared fields: the text builder
 * (GetShipmentInfo or GetParcelInfo) and whether the field is overwritten or appended to.
 * UpdateDocumentShippingInformation then picks the target field and hands off to UpdateSubtitle,
 * UpdateNotes or UpdateOwnField. Each of these builds the value through the stored delegate, trims
 * it to the field length and writes it with ShipmentInformationOnDocumentSet.
 */
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using ShippingCommon;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Context;
using Shipping.Couriers.Name;
using Shipping.Couriers.Name.Interface;
using Shipping.Model;
using Shipping.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Utilities
{
    /// <summary>
    /// Holds one shipment and updates the documents tied to it; all text builders read that
    /// shipment's courier, waybill and parcel data.
    /// </summary>
    public class Cl_DocumentShipmentInformation
    {
        #region Zmienne

        /// <summary>
        /// A deferred LINQ query, not a copied list, so each foreach re-enumerates
        /// tb_cur_ShipmentDocument of the shipment.
        /// </summary>
        private readonly IEnumerable<int> vrcDocumentList;
        private readonly tb_cur_Shipment vrcShipment;
        private readonly ClM_Dictionary vrcDictionary;
        /// <summary>
        /// Must be set by SetUpdateParameters before any Update method or GetUpdatedFieldValue
        /// runs, because they all invoke it.
        /// </summary>
        private ShippingInfoOnDocument GetShippingInfoDelegate;
        /// <summary>
        /// True: the new text replaces the field. False: GetUpdatedFieldValue appends the text to
        /// the old value.
        /// </summary>
        private bool vrcOverrideField;
        private I_CourierNameGetter vrcCourierNameGetter;

        private delegate string ShippingInfoOnDocument();

        #endregion Zmienne

        #region Konstruktor

        public Cl_DocumentShipmentInformation(tb_cur_Shipment vrpShipment)
        {
            vrcShipment = vrpShipment;
            vrcDocumentList = vrcShipment.tb_cur_ShipmentDocument.Select(x => x.shd_doc_id);
            vrcDictionary = new ClM_Dictionary();
            vrcCourierNameGetter = new Cl_CourierNameGetter();
        }

        #endregion Konstruktor

        #region Metody

        public void SaveDocumentShipmentInformation()
        {
            // przesyłka
            if (Cl_Common.ShippingParameters.DocumentShipmentInformation)
            {
                foreach (int vrlDocumentId in vrcDocumentList)
                {
                    // The shipment pass sets its parameters on every iteration and the parcel pass
                    // sets them once, but both give the same state for each document.
                    SetUpdateParameters(E_DocumentShippingInformationType.Shipment);
                    // FirstOrDefault gives null when no basic data is found, and
                    // UpdateDocumentShippingInformation then skips that document.
                    ClE_DocumentBasicData vrlDocumentData = Cl_Model.Instance.DocumentBasicDataGet(vrlDocumentId).FirstOrDefault();
                    this.UpdateDocumentShippingInformation(vrlDocumentData, E_DocumentShippingInformationType.Shipment);
                }
            }
            // paczka informacja
            if (Cl_Common.ShippingParameters.DocumentParcelInformation)
            {
                // Replaces the delegate and overwrite flag left by the shipment pass, so parcel
                // text goes through the parcel settings.
                this.SetUpdateParameters(E_DocumentShippingInformationType.Parcel);

                foreach (int vrlDocumentId in vrcDocumentList)
                {
                    ClE_DocumentBasicData vrlDocumentData = Cl_Model.Instance.DocumentBasicDataGet(vrlDocumentId).FirstOrDefault();
                    this.UpdateDocumentShippingInformation(vrlDocumentData, E_DocumentShippingInformationType.Parcel);
                }
            }
        }

        private void UpdateDocumentShippingInformation(ClE_DocumentBasicData vrpDocumentData, E_DocumentShippingInformationType vrpDocumentShippingInformationType)
        {
            if (vrpDocumentData != null)
            {
                E_DocumentShipmentInformation vrlSIOD;
                if (vrpDocumentShippingInformationType == E_DocumentShippingInformationType.Shipment)
                {
                    // The configured number is cast to the enum; a value other than Subtitle,
                    // Notes or OwnField reaches default and writes nothing.
                    vrlSIOD = (E_DocumentShipmentInformation)Cl_Common.ShippingParameters.DocumentShipmentField;
                }
                else
                {
                    vrlSIOD = (E_DocumentShipmentInformation)Cl_Common.ShippingParameters.DocumentParcelField;
                }

                switch (vrlSIOD)
                {
                    case E_DocumentShipmentInformation.Subtitle:
                        this.UpdateSubtitle(vrpDocumentData);
                        break;

                    case E_DocumentShipmentInformation.Notes:
                        this.UpdateNotes(vrpDocumentData);
                        break;

                    case E_DocumentShipmentInformation.OwnField:
                        this.UpdateOwnField(vrpDocumentData, vrpDocumentShippingInformationType);
                        break;

                    default:
                        break;
                }
            }
        }

        private void UpdateOwnField(ClE_DocumentBasicData vrpDocumentData, E_DocumentShippingInformationType vrpDocumentShippingInformationType)
        {
            // ObjectGT serves both as the dictionary key matched against xv_obid and as the
            // own-field object type passed to ExtendedFieldLoad.
            int vrlObjectId = Convert.ToInt32(vrpDocumentData.ObjectGT);

            tb_dic_Value vrlDocType = null;
            if (vrpDocumentShippingInformationType == E_DocumentShippingInformationType.Shipment)
            {
                // Shipment and parcel each have their own dictionary of document types, so the
                // own-field name can differ between the two passes.
                vrlDocType = vrcDictionary.GetDocumentTypes(E_AdministrationDictionaryType.ShipmentDocumentTypeGT).FirstOrDefault(x => x.xv_obid == vrlObjectId);
            }
            else
            {
                vrlDocType = vrcDictionary.GetDocumentTypes(E_AdministrationDictionaryType.ParcelDocumentTypeGT).FirstOrDefault(x => x.xv_obid == vrlObjectId);
            }
            if (vrlDocType != null)
            {
                // xv_txt1 of the matched entry holds the own-field name; null or empty means no
                // field is configured, and nothing is written.
                string vrlOwnFieldName = vrlDocType.xv_txt1 ?? string.Empty;
                if (vrlOwnFieldName != string.Empty)
                {
                    // Only VARCHAR own fields of this object type are loaded, and the name must
                    // match exactly.
                    ClE_ExtendedOwnField vrlExtendedField =
                        (new ClM_ExtendedOwnField())
                            .ExtendedFieldLoad((elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType)vrlObjectId,
                                              elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldType.VARCHAR)
                            .Where(x => x.Name == vrlOwnFieldName)
                            .FirstOrDefault();

                    if (vrlExtendedField != null)
                    {
                        object vrlOldValue = (new ClM_ExtendedOwnField()).ExtendedFieldValueGet(vrpDocumentData.Id, vrlExtendedField);
                        // DBNull and null both become empty, so ToString below works and the
                        // append logic treats the field as empty.
                        if (vrlOldValue == DBNull.Value || vrlOldValue == null)
                        {
                            vrlOldValue = string.Empty;
                        }

                        string vrlUpdateValue;
                        if (vrcOverrideField)
                        {
                            vrlUpdateValue = TrimString(this.GetShippingInfoDelegate(), E_FieldLength.OwnField);
                            // In overwrite mode the old value is read but not used; the field gets
                            // only the new text, trimmed.
                            Cl_Model.Instance.ShipmentInformationOnDocumentSet(vrlUpdateValue, vrpDocumentData.Id, (int)E_DocumentShipmentInformation.OwnField, vrlOwnFieldName, vrlObjectId);
                        }
                        else
                        {
                            string vrlNewValue = vrlOldValue.ToString();
                            // Example: old value "ABC" with new text "X1" is stored as "ABC; X1",
                            // then cut to the own-field length.
                            vrlUpdateValue = TrimString(this.GetUpdatedFieldValue(vrlNewValue), E_FieldLength.OwnField);
                            Cl_Model.Instance.ShipmentInformationOnDocumentSet(vrlUpdateValue, Convert.ToInt32(vrpDocumentData.Id), (int)E_DocumentShipmentInformation.OwnField, vrlOwnFieldName, vrlObjectId);
                        }
                    }
                    else
                    {
                        // A name is configured but no such field exists, so the exception stops
                        // the whole save, including any documents still left in the loop.
                        throw new InvalidOperationException(String.Format("Nie odnaleziono pola włąsnego: {0}", vrlOwnFieldName));
                    }
                }
            }
        }

        private void UpdateNotes(ClE_DocumentBasicData vrpDocumentData)
        {
            var vrlUpdateValue = String.Empty;
            if (vrcOverrideField)
            {
                vrlUpdateValue = TrimString(this.GetShippingInfoDelegate(), E_FieldLength.Notes);

                Cl_Model.Instance.ShipmentInformationOnDocumentSet(vrlUpdateValue, vrpDocumentData.Id, (int)E_DocumentShipmentInformation.Notes, String.Empty, 0);
            }
            else
            {
                // Append mode starts from the note already loaded in the document's basic data,
                // not from a fresh read.
                string vrlNewValue = vrpDocumentData.Note;
                vrlUpdateValue = TrimString(this.GetUpdatedFieldValue(vrlNewValue), E_FieldLength.Notes);

                Cl_Model.Instance.ShipmentInformationOnDocumentSet(vrlUpdateValue, vrpDocumentData.Id, (int)E_DocumentShipmentInformation.Notes, String.Empty, 0);
            }
        }

        private void UpdateSubtitle(ClE_DocumentBasicData vrpDocumentData)
        {
            var vrlUpdateValue = String.Empty;
            if (vrcOverrideField)
            {
                vrlUpdateValue = TrimString(this.GetShippingInfoDelegate(), E_FieldLength.Subtitle);

                Cl_Model.Instance.ShipmentInformationOnDocumentSet(vrlUpdateValue, vrpDocumentData.Id, (int)E_DocumentShipmentInformation.Subtitle, String.Empty, 0);
            }
            else
            {
                // Append mode starts from the subtitle held in the basic data; null or empty gives
                // the new text alone.
                string vrlNewValue = vrpDocumentData.Subtitle;
                vrlUpdateValue = TrimString(this.GetUpdatedFieldValue(vrlNewValue), E_FieldLength.Subtitle);

                Cl_Model.Instance.ShipmentInformationOnDocumentSet(vrlUpdateValue, vrpDocumentData.Id, (int)E_DocumentShipmentInformation.Subtitle, String.Empty, 0);
            }
        }

        /// <summary>
        /// Sets the pair of shared fields that every later Update call depends on; shipment and
        /// parcel have separate overwrite switches.
        /// </summary>
        private void SetUpdateParameters(E_DocumentShippingInformationType vrpDocumentShippingInformationType)
        {
            if (vrpDocumentShippingInformationType == E_DocumentShippingInformationType.Shipment)
            {
                this.GetShippingInfoDelegate = this.GetShipmentInfo;
                this.vrcOverrideField = Cl_Common.ShippingParameters.DocumentShipmentOverwriteField;
            }
            else
            {
                this.GetShippingInfoDelegate = this.GetParcelInfo;
                this.vrcOverrideField = Cl_Common.ShippingParameters.DocumentParcelOverwriteField;
            }
        }

        /// <summary>
        /// Example: old "ABC" with text "X1" gives "ABC; X1"; old "ABC" with empty text stays
        /// "ABC"; old null or "" gives "X1".
        /// </summary>
        private string GetUpdatedFieldValue(string vrpOldFieldValue)
        {
            if ((vrpOldFieldValue == null) || (vrpOldFieldValue == string.Empty))
            {
                vrpOldFieldValue = this.GetShippingInfoDelegate();
            }
            else
            {
                string vrlAppendData = this.GetShippingInfoDelegate();
                if (!String.IsNullOrEmpty(vrlAppendData))
                {
                    vrpOldFieldValue = vrpOldFieldValue + String.Format("; {0}", vrlAppendData);
                }
            }

            return vrpOldFieldValue;
        }

        private string GetShipmentInfo()
        {
            // With only-waybill set, the text is the bare number; otherwise it reads "Przesyłka
            // <courier name> - <waybill>".
            if (Cl_Common.ShippingParameters.SaveOnlyShipmentWaybillNumber)
            {
                return this.GetShipmentWaybillNumbers();
            }
            else
            {
                return String.Format("Przesyłka {0} - {1}", vrcCourierNameGetter.GetCourierName(vrcShipment.sh_couriertype), this.GetShipmentWaybillNumbers());
            }
        }

        private string GetParcelInfo()
        {
            // No parcels give empty text, so append mode leaves the field as it was, while
            // overwrite mode writes an empty value.
            string vrlParcelWaybills = this.GetParcelWaybillNumbersByCourier();
            if (!string.IsNullOrEmpty(vrlParcelWaybills))
            {
                if (Cl_Common.ShippingParameters.SaveOnlyParcelWaybillNumber)
                {
                    return vrlParcelWaybills;
                }
                else
                {
                    return String.Format("Numery paczek {0} : {1}", vrcCourierNameGetter.GetCourierName(vrcShipment.sh_couriertype), vrlParcelWaybills);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// No courier or Any gives empty text. With "only waybill" set there is no fallback to
        /// the full number; otherwise a null waybill falls back to sh_fullnumber.
        /// </summary>
        private string GetShipmentWaybillNumbers()
        {
            string vrlWaybillNumbers = String.Empty;
            // sh_couriertype is stored as an int and cast here; None and Any are the values that
            // yield no waybill.
            ECourierType vrlCurrierType = (ECourierType)vrcShipment.sh_couriertype;

            if ((vrlCurrierType != ECourierType.None) && (vrlCurrierType != ECourierType.Any))
            {
                if (Cl_Common.ShippingParameters.SaveOnlyShipmentWaybillNumber)
                {
                    vrlWaybillNumbers = vrcShipment.sh_waybillnumber;
                }
                else
                {
                    vrlWaybillNumbers = vrcShipment.sh_waybillnumber ?? vrcShipment.sh_fullnumber;
                }
            }
            return vrlWaybillNumbers ?? string.Empty;
        }

        /// <summary>
        /// Unlike the shipment path, no courier or Any throws here rather than returning empty,
        /// which aborts the whole save.
        /// </summary>
        private string GetParcelWaybillNumbersByCourier()
        {
            string vrlWaybillNumbers = String.Empty;
            ECourierType vrlCurrierType = (ECourierType)vrcShipment.sh_couriertype;

            if ((vrlCurrierType != ECourierType.None) && (vrlCurrierType != ECourierType.Any))
            {
                // Only reached for a real courier type; the else branch always throws, because its
                // inner test repeats the outer condition negated.
                vrlWaybillNumbers = this.GetParcelWaybillNumbers();
            }
            else
            {
                if ((vrlCurrierType == ECourierType.None) || (vrlCurrierType == ECourierType.Any))
                {
                    throw new Exception(Properties.Resources.cnsNoCourierSelected);
                }
            }

            return vrlWaybillNumbers;
        }

        /// <summary>
        /// Trims before measuring and after cutting. Example: "  abcdef  " with a length of 4
        /// becomes "abcdef" (6 &gt; 4), then "abcd".
        /// </summary>
        private string TrimString(string vrpData, E_FieldLength vrpLength)
        {
            if (vrpData.Trim().Length > (int)vrpLength)
            {
                vrpData = vrpData.Trim().Substring(0, (int)vrpLength);
            }
            return vrpData.Trim();
        }

        /// <summary>
        /// Joins parcel waybills with "; ", and a null waybill becomes an empty entry. Example:
        /// "A1", null, "B2" give "A1; ; B2".
        /// </summary>
        private string GetParcelWaybillNumbers()
        {
            string vrlReturnValue = string.Empty;
            foreach (tb_cur_Parcel vrlParcel in vrcShipment.tb_cur_Parcel)
            {
                // The separator is added before every entry except the first non-empty result, so
                // an empty first waybill adds no separator before the second.
                if (vrlReturnValue != string.Empty)
                {
                    vrlReturnValue = String.Format("{0}; ", vrlReturnValue);
                }

                vrlReturnValue = vrlReturnValue + (vrlParcel.par_waybillnumber ?? string.Empty);
            }

            return vrlReturnValue;
        }

        #endregion Metody
    }
}
