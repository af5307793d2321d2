/*
 * Builds the courier-specific tabs of the shipment form and keeps their detail controls in step
 * with the form's fields. Each Add…Tabs method starts a new vrcDetailTabsControls list. For a
 * brand-new, non-template shipment it loads template data through vrcPresenter, applies configured
 * default package types to the parcels, and creates the courier's detail and service controls on
 * the shared Shipment object before passing them to AddNewTab. Missing delivery or receiving
 * points are filled from the own fields of the linked documents through GetDeliveryPoint and
 * GetPostNummer. Callbacks let the tabs read the form's current receiver, sender and weight data
 * later. ChangeValue pushes a value into the detail controls and picks the DPD currency from the
 * linked invoices.
 */
#region Using

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ShippingCommon;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Business.ReceivingPoints;
using Shipping.Context;
using Shipping.Controls;
using Shipping.Couriers;
using Shipping.Enumeration;
using Shipping.Model;
using Shipping.Utilities;
using Shipping.Utilities.Geocoding.Entity;
using Shipping.Utilities.InPost.Points;
using Shipping.View.ManyDocumentsInShipment;
using Shipping.View.ManyDocumentsInShipment.RealizationDateChooser;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using elmeTia.Document.Utilities;
using Shipping.View.Czechlogistik.Details.View;
using DevExpress.XtraGrid.Columns;

#endregion



namespace Shipping.View
{
    public partial class Frm_Shipment : DevExpress.XtraEditors.XtraForm, Shipping.Interface.I_Shipment
    {
        /// <summary>
        /// Sets a value on every detail control that implements I_Value. For DPD controls it also
        /// sets the currency from the linked documents. vrpShowMessage is not read here.
        /// </summary>
        private void ChangeValue(decimal vrpValue, bool vrpShowMessage, bool vrpAutomticOperation = false)
        {
            // An automatic change never overwrites a shipment that is already saved (sh_id is not
            // 0). Manual changes always go through.
            if (Shipment.sh_id != 0 & vrpAutomticOperation)
            {
                return;
            }
            foreach (Shipping.Interface.I_ParcelDetails i in vrcDetailTabsControls)
            {
                if (i is Shipping.Interface.I_Value)
                {
                    ((Shipping.Interface.I_Value)i).SetValue(vrpValue, vrpAutomticOperation);
                    if (i is Shipping.View.DPD.Interface.I_ShipmentDataDPD)
                    {
                        IEnumerable<ClE_DocumentCurrency> vrlCurrencyDocuments;

                        // When the form has no document list, the document ids come from the
                        // shipment's own tb_cur_ShipmentDocument rows instead.
                        if (vrcDocuments == null)
                        {
                            vrlCurrencyDocuments = vrcDocumentManager.GetDocumentsCurrency(Cl_CollectionExtension.ConvertCollectionItemToString(Shipment.tb_cur_ShipmentDocument.Select(x => x.shd_doc_id)));
                        }
                        else
                        {
                            vrlCurrencyDocuments = vrcDocumentManager.GetDocumentsCurrency(Cl_CollectionExtension.ConvertCollectionItemToString(vrcDocuments));
                        }

                        // sprawdzam czy wszystkie faktury do których łączy się przesyłka mają tę samą walutę
                        if (vrlCurrencyDocuments.Select(x => x.CurrencyId).Distinct().Count() == 1)
                        {
                            // If the currency symbol cannot be mapped to a DPD currency id, the
                            // message is shown and the control is reset. The currency is cleared,
                            // the value is zeroed without the automatic flag, and the
                            // declared-value option is switched off.
                            try
                            {
                                ((Shipping.View.DPD.Interface.I_ShipmentDataDPD)i).CurrencyDPD = vrlCurrencyDocuments.First().CurrencySymbol.GetCurrencyIdDPD();
                            }
                            catch (Exception ex)
                            {
                                Cl_Common.Messages.Message(ex.Message);
                                ((Shipping.View.DPD.Interface.I_ShipmentDataDPD)i).CurrencyDPD = null;
                                ((Shipping.Interface.I_Value)i).SetValue(0, false);
                                ((Shipping.View.DPD.Interface.I_ShipmentDataDPD)i).DeclaredShippingValueDPD = false;
                            }


                        }
                        else
                        {
                            ((Shipping.View.DPD.Interface.I_ShipmentDataDPD)i).CurrencyDPD = null;

                            ((Shipping.Interface.I_Value)i).SetValue(0, false);

                            Cl_Common.Messages.Message("Waluty na fakturach są różne. Należy podać wartość oraz walutę przesyłki.");
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Asks each detail control that supports it to refresh its services for the current
        /// package type. When vrpShowMessage is true, one message is shown for each such control.
        /// </summary>
        private void SetAvaliableServicesBasedOnParcelType(bool vrpShowMessage)
        {
            foreach (var i in vrcDetailTabsControls)
            {
                if (i is Shipping.Interface.I_AvaliableServicesBasedOnPackageType)
                {
                    ((Shipping.Interface.I_AvaliableServicesBasedOnPackageType)i).SetAvaliableServicesBasedOnPackageType();
                    if (vrpShowMessage)
                    {
                        Cl_Common.Messages.Message("Zmieniono usługi dostępne dla przesyłki.");
                    }
                }
            }
        }


        /// <summary>
        /// Builds the DHL details tab. It fills in any missing delivery point and postnummer before
        /// the control is created, because the control is built on the same Shipment object.
        /// </summary>
        private void AddDHLTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            // With no parcel type selected, no DHL tab is added and the detail list stays empty.
            if (frintParcelType.EditValue != null)
            {
                // Template data is loaded only when all of these hold: the form is not in edit
                // mode, the shipment is new (sh_id is 0), no template is chosen, and the form was
                // not started from a shipment object.
                if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
                {
                    vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
                }
                if (Shipment.sh_id == 0 && vrcTemplateId == 0)
                {
                    // For new shipments without a template, every parcel in the grid takes the
                    // configured DHL default package type, if one is set.
                    if (Cl_Common.ShippingParameters.DHL_DefaultPackageType != null)
                    {
                        foreach (tb_cur_Parcel i in vrcParcels.ParcelsDataSource)
                        {
                            i.par_packagetype = Cl_Common.ShippingParameters.DHL_DefaultPackageType;
                        }
                    }
                }

                if (!vrcInitializedByShipmentObject)
                {
                    string points = string.Empty;
                    string descriptionPoints = string.Empty;


                    // Looks up the document's delivery point in two cases. The first is when the
                    // shipment has no delivery point and the parcel type is 5 or 6. The second is
                    // when the parcel type is 4 with country 22, and in that case it looks one up
                    // even if a point is already set.
                    if (
                        (
                        string.IsNullOrEmpty(((tb_cur_ShipmentDHL)Shipment).dhl_deliverypoint)
                        && ((Convert.ToInt16(frintParcelType.EditValue) == 5) ||
                            (Convert.ToInt16(frintParcelType.EditValue) == 6)))
                        || ((Convert.ToInt16(frintParcelType.EditValue) == 4) && (Convert.ToInt16(frintCountry.EditValue) == 22))
                    )
                    {
                        descriptionPoints = GetDeliveryPoint(E_ShipmentPointType.DHLReceivingPoint);

                    }

                    // Only a non-empty result is written, so an existing delivery point is never
                    // cleared by a failed lookup.
                    if ((descriptionPoints != null) && (descriptionPoints != string.Empty))
                    {
                        ((tb_cur_ShipmentDHL)Shipment).dhl_deliverypoint = descriptionPoints;
                    }

                    //if the PostNummer in document is empty
                    if (((((tb_cur_ShipmentDHL)Shipment).dhl_postnummer == null) || (((tb_cur_ShipmentDHL)Shipment).dhl_postnummer == string.Empty)))
                    {
                        // GetDeliveryPoint can return null, and null differs from string.Empty, so
                        // a null result does not stop this lookup.
                        if ((Convert.ToInt16(frintParcelType.EditValue) == 4) && (Convert.ToInt16(frintCountry.EditValue) == 22) && (descriptionPoints != string.Empty))
                        {
                            points = GetPostNummer();
                        }
                    }

                    if ((points != null) && (points != string.Empty))
                    {
                        ((tb_cur_ShipmentDHL)Shipment).dhl_postnummer = points;
                    }
                }

                // The country is copied onto the shipment before the details control is created,
                // so the control sees the chosen country.
                Shipment.sh_rec_country = Convert.ToInt32(frintCountry.EditValue);

                vrcDHLUCDetails = new Shipping.View.DHL.UC_ShipmentDetailsDHL((tb_cur_ShipmentDHL)Shipment, false);

                vrcDHLUCDetails.SetAvaliableServicesBasedOnPackageType();

                // Dashes are stripped from the post code before the region is set, for example
                // "12-345" becomes "12345".
                vrcDHLUCDetails.SetRegion(frtxtPostCode.Text.Replace("-", ""), frtxtCity.Text);
                vrcContentRewriteControls.Add(vrcDHLUCDetails);
                // The subtype is read back from the control after its services and region are set.
                Shipment.TempDHLSubtype = vrcDHLUCDetails.Subtype;
                AddNewTab(vrcDHLUCDetails);

                // Runs after the tab is added, so the postnummer and delivery-point editors are
                // enabled or disabled for the current parcel type and country.
                vrcDHLUCDetails.EnablePostNummerAndDeliveryPointBasedOnPackageType(Convert.ToInt32(frintParcelType.EditValue), Shipment.sh_rec_country ?? 1);
            }

        }


        /// <summary>
        /// Metoda szuka numeru postnummer na podstawie wszystkich faktur do których odnosi się aktualna przesyłka
        /// </summary>
        /// <returns></returns>
        private string GetPostNummer()
        {
            // Scans vrcDocuments in order and returns the first non-empty postnummer own field
            // found, or null. Null also comes back when there is no document list or no document
            // has the field.
            List<string> lstDocument = new List<string>();
            if (vrcDocuments == null)
            {
                return null;
            }
            foreach (int documentid in vrcDocuments)
            {
                Document doc = vrcDocumentManager.GetDocument(documentid);
                string mx_field_14 = new Cl_ExtendedOwnFields().GetPostNummerOwnField(documentid, (E_Type)doc.dok_Typ, (E_SubType)doc.dok_Podtyp);
                if (!string.IsNullOrEmpty(mx_field_14))
                {
                    lstDocument.Add(mx_field_14);
                }

                // The check is true as soon as one value has been collected. The loop therefore
                // stops at the first document that has a postnummer, and later documents are not
                // loaded.
                if (lstDocument.Distinct().Count() > 0)
                {
                    //firstly  try to find the deliverypoint in the own fields in the document list
                    return lstDocument.FirstOrDefault();
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the UPS details tab. For new shipments without a template, it first sets the
        /// configured UPS default package type, when that type is non-zero, on every parcel.
        /// </summary>
        private void AddUPSTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            if (frintParcelType.EditValue != null)
            {
                if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
                {
                    vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
                }
                if ((Shipment.sh_id == 0) && (vrcTemplateId == 0) && (Cl_Common.ShippingParameters.UPSDefaultPackageType != 0))
                {

                    foreach (tb_cur_Parcel i in vrcParcels.ParcelsDataSource)
                    {
                        i.par_packagetype = Cl_Common.ShippingParameters.UPSDefaultPackageType;
                    }

                }
                Shipping.View.UPS.UC_ShipmentDetailsUPS uc;
                uc = new Shipping.View.UPS.UC_ShipmentDetailsUPS((tb_cur_ShipmentUPS)Shipment, false);
                vrcContentRewriteControls.Add(uc);
                AddNewTab(uc);
            }
        }

        /// <summary>
        /// Builds the PPL tabs. It first validates a receiving point taken from the linked
        /// documents when the shipment has none.
        /// </summary>
        private void AddPPLTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            if (frintParcelType.EditValue != null)
            {
                if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
                {
                    vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
                }

                #region Punkt odbioru przesyłki. Jeżeli nie jest przypisany, sprawdzany jest punkt przypisany do faktury (own fields)
                int vrlReceivingPointId = 0;
                string points = string.Empty;

                // A document point is looked up only when the shipment's receiving point id is
                // null or 0. Otherwise points stays empty, the id stays 0, and the checks below do
                // nothing.
                if (!((tb_cur_ShipmentPPL)Shipment).po_receivingpointid.HasValue || ((tb_cur_ShipmentPPL)Shipment).po_receivingpointid.Value == 0)
                {
                    points = GetDeliveryPoint(E_ShipmentPointType.PPLReceivingPoint);
                    // Example: a point value of "123" gives id 123 and is checked against the
                    // database. A value of "abc" fails to parse, leaving id 0 with a non-empty
                    // points string, and that case is reported at the later check.
                    int.TryParse(points, out vrlReceivingPointId);
                }

                if (vrlReceivingPointId != 0)
                {

                    using (Cl_MyContext vrlContext = new Cl_MyContext(Cl_Model.CreateConnString(elmeTia.Utilities.Cl_Connection.ConnectionString)))
                    {
                        // The id is accepted only if a ReceivingPoints row has a matching
                        // rp_ob_id. Otherwise the shipment keeps its empty receiving point and a
                        // message is shown.
                        if (vrlContext.ReceivingPoints.Where(x => x.rp_ob_id == vrlReceivingPointId).FirstOrDefault() == null)
                        {
                            Cl_Common.Messages.Message("Nieprawidłowy punkt odbioru.");
                        }
                        else
                        {
                            ((tb_cur_ShipmentPPL)Shipment).po_receivingpointid = vrlReceivingPointId;
                            ((tb_cur_ShipmentPPL)Shipment).po_receivingpoint = ((tb_cur_ShipmentPPL)Shipment).po_receivingpointid != null;
                        }
                    }
                }

                // Covers document values that are not a non-zero integer, so a text point id is
                // reported and not silently ignored.
                if (vrlReceivingPointId == 0 && !string.IsNullOrEmpty(points))
                {
                    Cl_Common.Messages.Message("Nieprawidłowy punkt odbioru.");
                }
                #endregion

                // Parcel type decides the tabs. Business parcels get only the details tab. Pocztex
                // and Pocztex2021 parcels also get the services tab. Any other type gets no PPL
                // tab.
                if (Convert.ToInt32(frintParcelType.EditValue) == Convert.ToInt32(ShippingCommon.Utilities.E_PPLParcel.Business))
                {
                    Shipping.View.PPL.UC_ShipmentDetailsBusinessPPL uc;
                    uc = new Shipping.View.PPL.UC_ShipmentDetailsBusinessPPL((tb_cur_ShipmentPPL)Shipment);
                    vrcContentRewriteControls.Add(uc);
                    AddNewTab(uc);

                }
                else if (Convert.ToInt32(frintParcelType.EditValue) == Convert.ToInt32(ShippingCommon.Utilities.E_PPLParcel.Pocztex))
                {
                    Shipping.View.PPL.UC_ShipmentDetailsPPL uc;
                    uc = new Shipping.View.PPL.UC_ShipmentDetailsPPL((tb_cur_ShipmentPPL)Shipment);
                    vrcContentRewriteControls.Add(uc);
                    AddNewTab(uc);

                    Shipping.View.PPL.UC_ShipmentServicesPPL vrlServices;
                    vrlServices = new Shipping.View.PPL.UC_ShipmentServicesPPL((tb_cur_ShipmentPPL)Shipment);
                    AddNewTab(vrlServices);

                }
                else if (Convert.ToInt32(frintParcelType.EditValue) == Convert.ToInt32(ShippingCommon.Utilities.E_PPLParcel.Pocztex2021))
                {
                    Shipping.View.PPL.UC_ShipmentDetailsPPL uc;
                    uc = new Shipping.View.PPL.UC_ShipmentDetailsPPL((tb_cur_ShipmentPPL)Shipment);
                    vrcContentRewriteControls.Add(uc);
                    AddNewTab(uc);

                    Shipping.View.PPL.UC_ShipmentServicesPPL vrlServices;
                    vrlServices = new Shipping.View.PPL.UC_ShipmentServicesPPL((tb_cur_ShipmentPPL)Shipment);
                    AddNewTab(vrlServices);

                }
            }
        }

        /// <summary>
        /// Builds the GLS tabs: details, services and the PPE service tab. Each tab works on the
        /// same GLS shipment object.
        /// </summary>
        private void AddGLSTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            if (frintParcelType.EditValue != null)
            {
                Cl_GLS vrlGLS = new Cl_GLS(Shipment, false);
                vrlGLS.GetAllowedServices();

                if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
                {
                    vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
                }

                // The parcel shop id is filled from the documents only when it is null, and it
                // stays null if no document has one.
                if (((tb_cur_ShipmentGLS)Shipment).gls_ParcelShopId == null)
                {
                    ((tb_cur_ShipmentGLS)Shipment).gls_ParcelShopId = GetDeliveryPoint(E_ShipmentPointType.GLSReceivingPoint);
                }

                Shipping.View.GLS.UC_ShipmentDetailsGLS uc;
                uc = new Shipping.View.GLS.UC_ShipmentDetailsGLS((tb_cur_ShipmentGLS)Shipment, false);
                AddNewTab(uc);

                Shipping.View.GLS.UC_ShipmentServicesGLS vrlServices;
                vrlServices = new Shipping.View.GLS.UC_ShipmentServicesGLS((tb_cur_ShipmentGLS)Shipment);
                AddNewTab(vrlServices);

                //GLS PPE                
                Shipping.View.GLS.UC_ShipmentServicePPE_GLS vrlPPEServices;
                vrlPPEServices = new Shipping.View.GLS.UC_ShipmentServicePPE_GLS((tb_cur_ShipmentGLS)Shipment);
                AddNewTab(vrlPPEServices);
                // The PPE tab reads the receiver address through this callback when it needs it.
                // It therefore gets the form's field values at that moment, not at the time the
                // tab is created.
                vrlPPEServices.GetReceiverAddress += new Func<(string CompanyName, string City, string Street, string MobilePhoneNumber, string ReceiverName, string PostCode, string HouseNumber, string FlatNumber, string Email, string LastReceiverName, int CountryId)>(VrlPPEService_GetReceiverAddress);
            }
        }

        /// <summary>
        /// Metoda zwraca identyfikator punktu odbioru odczytany z dokumentu, do którego przypisana jest przesyłka
        /// </summary>
        private string GetDeliveryPoint(E_ShipmentPointType vrpShipmentPointType)
        {

            // Returns the first non-empty receiving point value found in the own fields of
            // vrcDocuments, in list order. It returns null when there is no document list, the
            // list is empty, or no document has the point. Example: documents 10 and 11, where 10
            // has no value and 11 has "P1", gives "P1".
            List<string> lstShipmentPointNumber = new List<string>();
            if (vrcDocuments == null)
            {
                return null;
            }
            foreach (int documentid in vrcDocuments)
            {
                Document doc = vrcDocumentManager.GetDocument(documentid);
                string shipmentPointNumber = new Cl_ExtendedOwnFields().GetReceivingPointNameFromOwnField(documentid, doc.DocumentType, (E_SubType)doc.dok_Podtyp, true, vrpShipmentPointType);

                if (!string.IsNullOrEmpty(shipmentPointNumber))
                {
                    lstShipmentPointNumber.Add(shipmentPointNumber);
                }

                // This is true as soon as one value is collected, so the method returns on the
                // first document that has a point and skips the rest.
                if (lstShipmentPointNumber.Distinct().Count() > 0)
                {
                    //firstly  try to find the deliverypoint in the own fields in the document list
                    return lstShipmentPointNumber.First();
                }
            }
            return null;
        }

        /// <summary>
        /// Collects the receiver fields from the form's text boxes as they stand when called. A
        /// null country EditValue converts to 0.
        /// </summary>
        private (string CompanyName, string City, string Street, string MobilePhoneNumber, string ReceiverName, string PostCode, string HouseNumber, string FlatNumber, string Email, string LastReceiverName, int CountryId) VrlPPEService_GetReceiverAddress()
        {
            return (
                CompanyName: frtxtCompany.Text,
                City: frtxtCity.Text,
                Street: frtxtStreet.Text,
                MobilePhoneNumber: frtxtMobile.Text,
                ReceiverName: frtxtName.Text,
                PostCode: frtxtPostCode.Text,
                HouseNumber: frtxtHouse.Text,
                FlatNumber: frtxtFlat.Text,
                Email: frtxtEmail.Text,
                LastReceiverName: frtxtLastName.Text,
                CountryId: Convert.ToInt32(frintCountry.EditValue)
                );
        }

        /// <summary>
        /// Builds the FedEx tabs. It sets the courier name from parameters and checks the account
        /// number against the chosen template.
        /// </summary>
        private void AddFedExTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            if (frintParcelType.EditValue != null)
            {
                if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
                {
                    vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
                }

                // For new shipments without a template, a non-zero configured FedEx package type
                // is put on every parcel.
                if ((Shipment.sh_id == 0) && (vrcTemplateId == 0) && (Cl_Common.ShippingParameters.FedExPackageType != 0))
                {
                    foreach (tb_cur_Parcel i in vrcParcels.ParcelsDataSource)
                    {
                        i.par_packagetype = Cl_Common.ShippingParameters.FedExPackageType;
                    }
                }


                vruCourier.CourierName = Cl_Common.ShippingParameters.FedExCourierNumber;
                Shipping.View.FedEx.UC_ShipmentDetailsFedEx uc;

                uc = new Shipping.View.FedEx.UC_ShipmentDetailsFedEx((tb_cur_ShipmentFedEx)Shipment, false); 
                uc.CheckAndSetAccountNumber(vrcTemplateId);
                AddNewTab(uc);

                Shipping.View.FedEx.UC_ShipmentServicesFedEx vrlServices;
                // The services control gets the receiver post code twice. It receives the current
                // value at construction, and a delegate so it can read the post code again after
                // the user edits it.
                vrlServices = new Shipping.View.FedEx.UC_ShipmentServicesFedEx((tb_cur_ShipmentFedEx)Shipment, GetReceiverPostCode());
                vrlServices.GetReceivertPostCode = new Shipping.View.FedEx.UC_ShipmentServicesFedEx.ReceiverPostCode(GetReceiverPostCode);

                AddNewTab(vrlServices);
            }
        }

        /// <summary>
        /// Builds the two InPost tabs and fills the details control with the form address and any
        /// box machine point from the documents.
        /// </summary>
        private void AddInPostTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            if (frintParcelType.EditValue != null)
            {
                if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
                {
                    vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
                }

                // Both controls must exist before SetBasicAddressInformation, which writes into
                // vrcInPostUC.
                vrcInPostSecondDetailsUC = new Shipping.View.InPost.UC_ShipmentSecondDetailsInPost((tb_cur_ShipmentInPost)Shipment);
                vrcInPostUC = new Shipping.View.InPost.UC_ShipmentDetailsInPost((tb_cur_ShipmentInPost)Shipment, false);

                SetBasicAddressInformation();

                SetReceivingPointsFromDocument(vrcInPostUC, new Cl_PointsInPost(), E_ShipmentPointType.InPostBoxMachine);

                // The post code is written again after the receiving point is set from the
                // document.
                vrcInPostUC.BasicAddressInformation.PostCode = frtxtPostCode.Text;
                vrcContentRewriteControls.Add(vrcInPostUC);

                AddNewTab(vrcInPostUC);
                AddNewTab(vrcInPostSecondDetailsUC);

                // Runs last, once both InPost tabs have been added.
                ChangeOrderType();
            }
        }


        /// <summary>
        /// Copies city, post code, street, building and flat from the form into vrcInPostUC,
        /// replacing any earlier address object. vrcInPostUC must already be created.
        /// </summary>
        private void SetBasicAddressInformation()
        {
            vrcInPostUC.BasicAddressInformation = new ClE_BaseAddressInformation()
            {
                City = frtxtCity.Text,
                PostCode = frtxtPostCode.Text,
                Street = frtxtStreet.Text,
                BuildingNumber = frtxtHouse.Text,
                LocalNumber = frtxtFlat.Text
            };
        }
        #region Shipment DPD

        /// <summary>
        /// Builds the DPD data and services tabs. It wires their events to form handlers before the
        /// tabs are added.
        /// </summary>
        private void AddDPDTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            if (frintParcelType.EditValue != null)
            {
                if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
                {
                    vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
                }

                Shipping.View.DPD.View.UC_ShipmentDataDPD uc;
                uc = new Shipping.View.DPD.View.UC_ShipmentDataDPD((tb_cur_ShipmentDPD)Shipment, false);
                uc.ShipmentStateChangeEvent += ShipmentStateChangeEvent;
                uc.OrderTypeChangedEvent += new Action<Shipping.Utilities.DPD.Enumeration.E_OrderTypeDPD>(DPDOrderTypeChangedEvent);
                AddNewTab(uc);

                Shipping.View.DPD.View.UC_ServicesDPD vrlServices;
                vrlServices = new Shipping.View.DPD.View.UC_ServicesDPD((tb_cur_ShipmentDPD)Shipment, false);
                // The services tab pulls the delivery type and the package weight from the form
                // through these callbacks, not from stored values.
                vrlServices.ShipmentDeliveryTypeChangeEvent += new Func<int>(ShipmentDeliveryTypeChangeEvent);
                vrlServices.PackageWeightGetEvent += new Func<decimal>(PackageWeightGetEvent);
                AddNewTab(vrlServices);
            }
        }
        #endregion

        /// <summary>
        /// Builds the PEKAES tabs: data, correspondence and services. The data control gets the
        /// receiver id and the first linked document id, or 0 when there is no document list or it
        /// is empty.
        /// </summary>
        private void AddPEKAESTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            if (frintParcelType.EditValue != null)
            {
                if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
                {
                    vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
                }

                Shipping.View.PEKAES.View.UC_ShipmentDataPEKAES uc;
                uc = new Shipping.View.PEKAES.View.UC_ShipmentDataPEKAES(vrcRecivierId, (tb_cur_ShipmentPekaes)Shipment, vrcDocuments != null ? vrcDocuments.FirstOrDefault() : 0, false);
                uc.SetCorrespondenceData(vrcRecivierId, false);

                // The pick-up date is chosen from the documents only for new shipments that are
                // not templates. A null sh_istemplate converts to false.
                if (Shipment.sh_id == 0 && !Convert.ToBoolean(Shipment.sh_istemplate))
                {
                    SetPickUpDate(vrcCourier, uc, vrcDocuments);
                }

                // Saved shipments show their stored receive date and skip the chooser.
                if (Shipment.sh_id != 0)
                {
                    uc.ReceiveDate = ((tb_cur_ShipmentPekaes)Shipment).pks_ReceiveDate;
                }

                AddNewTab(uc);


                Shipping.View.PEKAES.View.UC_ShipmentCorrespondenceDataPEKAES vrlCorrespondenceData;
                vrlCorrespondenceData = new Shipping.View.PEKAES.View.UC_ShipmentCorrespondenceDataPEKAES((tb_cur_ShipmentPekaes)Shipment, false);
                AddNewTab(vrlCorrespondenceData);

                Shipping.View.PEKAES.View.UC_ServicesPEKAES vrlServices;
                vrlServices = new Shipping.View.PEKAES.View.UC_ServicesPEKAES((tb_cur_ShipmentPekaes)Shipment, false);
                // These callbacks let the services tab read sender and recipient contact data from
                // the form on demand.
                vrlServices.GetSenderContactDataEvent += new Func<Shipping.Entity.ClE_SenderContactData>(GetSenderContactData);
                vrlServices.GetRecipientContactDataEvent += new Func<Shipping.Entity.ClE_RecipientContactData>(GetRecipientContactData);
                AddNewTab(vrlServices);
            }
        }

        /// <summary>
        /// The parameters share names with the form's fields, so the passed values are used inside.
        /// Invoke runs the chooser on the form's thread and waits until it finishes.
        /// </summary>
        private void SetPickUpDate(ECourierType vrcCourier, Shipping.View.PEKAES.View.UC_ShipmentDataPEKAES vrlDetails, IEnumerable<int> vrcDocuments)
        {
            Cl_ShipmentRealizationDataFromDocumentsChooser vrlShipmentRealizationDataFromDocumentsChooser = new Cl_ShipmentRealizationDataFromDocumentsChooser();

            Invoke(new Action(() =>
            {
                vrlShipmentRealizationDataFromDocumentsChooser.SetPickUpDate(vrcCourier, vrlDetails, vrcDocuments);
            }));
        }

        /// <summary>
        /// Builds the Ruch services tab. It sets a COD value and a destination point for new
        /// shipments where needed.
        /// </summary>
        private void AddRuchTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
            {
                vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
            }

            Shipping.View.Ruch.View.UC_ServicesRuch vrlServices;
            vrlServices = new Shipping.View.Ruch.View.UC_ServicesRuch((tb_cur_ShipmentRuch)Shipment, false);
            if (Shipment.sh_id == 0)
            {
                // The presenter's COD value is applied only to new shipments and only when it is
                // non-zero.
                var value = vrcPresenter.GetCODValue(ECourierType.Ruch);
                if (value != 0)
                {
                    vrlServices.SetCoDValue(value, false, null, null);
                }
            }

            // The destination point is taken from the documents only when none is set and the form
            // was not started from a shipment object.
            if (string.IsNullOrEmpty(((tb_cur_ShipmentRuch)Shipment).DestinationCode) && !vrcInitializedByShipmentObject)
            {
                SetReceivingPointsFromDocument(vrlServices, new ClM_ReceivingPointRuch(), E_ShipmentPointType.RuchReceivingPoint);
            }

            AddNewTab(vrlServices);

        }


        /// <summary>
        /// Builds the Czechlogistik details tab. It fills the receiving point from the documents
        /// when none is set and the form was not started from a shipment object.
        /// </summary>
        private void AddCZLTabs()
        {
            vrcDetailTabsControls = new List<Shipping.Interface.I_ParcelDetails>();
            if (!vrcEdit && Shipment.sh_id == 0 && vrcTemplateId == 0 && !vrcInitializedByShipmentObject)
            {
                vrcPresenter.SetTemplateData(vrcCourier, Convert.ToInt16(frintParcelType.EditValue));
            }

            if (((tb_cur_ShipmentCZL)Shipment).czl_ReceivingPointId == null && !vrcInitializedByShipmentObject)
            {
                ((tb_cur_ShipmentCZL)Shipment).czl_ReceivingPointId = GetDeliveryPoint(E_ShipmentPointType.CZLReceivingPoint);
            }
            UC_CzechlogistikShipmentDetails view = new UC_CzechlogistikShipmentDetails((tb_cur_ShipmentCZL)Shipment);

            // For new shipments without a template, parcels without a package type get 0. Parcels
            // that already have a type keep it.
            if (Shipment.sh_id == 0 && vrcTemplateId == 0)
            {
                foreach (tb_cur_Parcel i in vrcParcels.ParcelsDataSource)
                {
                    if (!i.par_packagetype.HasValue)
                    {
                        i.par_packagetype = 0;
                    }
                }
            }
            AddNewTab(view);

            vrcContentRewriteControls.Add(view);
        }
    }

}
