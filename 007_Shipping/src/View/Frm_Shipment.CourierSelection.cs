/*
 * Handles choosing a courier on the shipment form and rebuilding the form around that choice.
 * SelectCourier sets vrcCourier, resets the parcel-type source and, for a new shipment, replaces
 * Shipment with that courier's entity, tests the connection, picks a default parcel type and
 * rewrites parcels and documents. AddDetailsTabs then builds that courier's detail tabs from
 * vrcCourier and Shipment, subscribes the parcel and post-code events and loads Allegro data from
 * the documents. The event handlers walk vrcDetailTabsControls and call only the controls that
 * implement the matching interface, and SetShipmentContent copies document data into the content
 * controls.
 */
using DevExpress.XtraEditors;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shipping.API;
using Shipping.API.CreateShipmentData.AllegroData;
using Shipping.API.Exception;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Application.Utilities.CustomAttribute;
using Shipping.Context;
using Shipping.Entity;
using Shipping.Interface;
using Shipping.Properties;
using Shipping.ShipmentRequirements;
using Shipping.Utilities;
using Shipping.View.Interface;
using Shipping.View.PPL;

namespace Shipping.View
{
    using Resources = Shipping.Properties.Resources;
    public partial class Frm_Shipment : DevExpress.XtraEditors.XtraForm, I_Shipment
    {
        #region Private
        /// <summary>
        /// Returns false when the Allegro check fails, when the courier is not handled, or when an
        /// AllegroOne connection test fails or the form is closing; otherwise true. In edit mode
        /// (vrcEdit true) only the parcel-type source and the parcels control are reset, and the
        /// existing Shipment, accounts and status are kept.
        /// </summary>
        private bool SelectCourier()
        {
            vrcCourier = (ECourierType)frintCourierType.EditValue;
            vrcShipmentRequrements.CheckRequireConnectionToOpenShipment(vrcCourier, 0);

            // This check runs before any form state is touched, so a failure leaves the previous
            // selection intact.
            if (!CheckAllegroRequiredParameters())
            {
                return false;
            }

            // The parcel-type list is emptied and the editor cleared before the presenter is asked
            // for the new courier's list, so no entry from the previous courier stays selectable.
            ParcelTypeDataSource = new List<tb_dic_Value>();
            frintParcelType.EditValue = null;
            vrcPresenter.SetParcelTypeDataSource(vrcCourier);
            vrcParcels.CourierType = vrcCourier;
            vrcParcels.CourierChanged();
            ClE_ConnectionParameter vrlConnectionParameter = new ClE_ConnectionParameter();
            Cl_ShipmentRequirements vrlShipmentRequirements = new Cl_ShipmentRequirements();
            // Everything below applies only to a new shipment: the account, name and remarks
            // fields are reset and a fresh courier-specific shipment entity replaces Shipment.
            if (!vrcEdit)
            {
                vruCourier.CourierName = string.Empty;
                bsCourierAccounts.DataSource = null;
                frintParcelType.EditValue = null;
                frintCourierAccount.EditValue = null;
                // The account editor was set to null just above, and Convert.ToInt32 turns null
                // into 0, so the parameters are fetched for account 0.
                vrlConnectionParameter = vrcAuthorizationDataGetter.GetConnectionParameter(vrcCourier,
                    Convert.ToInt32(frintCourierAccount.EditValue));
                vruCourier.CourierNameLabel = Resources.CourierName;
                // Remarks are hidden for every courier here; only the FedEx case turns them back
                // on.
                vruCourier.CourierRemarksVisibility = false;
                vruCourier.CourierRemarksLabelVisibility = false;
                frintCountry.Enabled = true;
                RefreshCourierAccounts();
                // Each case follows the same pattern: create the entity, call SetCourierAccount,
                // optionally test the connection, then choose a parcel type. A configured default
                // wins when it is not None/Lack; otherwise the first data-source entry whose
                // xv_int1 equals the case's own value is used, so the list is expected to contain
                // such an entry.
                switch (vrcCourier)
                {
                    case ECourierType.DHL:
                        Shipment =
                            new tb_cur_ShipmentDHL();
                        SetCourierAccount();
                        // The test runs behind a loader and its lambda captures
                        // vrlConnectionParameter; a failed test only shows a warning through
                        // CheckConnectionTestResult, and selection goes on.
                        Cl_Utilities.ExecuteMethodWithLoader(() =>
                        {
                            ClE_Result vrlConnectionTestResult = vrcConnectionChecker.CheckConnection(vrcCourier,
                                vrlConnectionParameter);
                            CheckConnectionTestResult(vrlConnectionTestResult, ECourierType.DHL);
                        }, Resources.cnsMessageTestConnection);

                        if (ShippingCommon.Cl_Common.ShippingParameters.DHL_ParcelType != E_DHLParcel.None)
                        {
                            frintParcelType.EditValue = (int)ShippingCommon.Cl_Common.ShippingParameters.DHL_ParcelType;
                        }
                        else
                        {
                            frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 1).xv_obid;
                        }

                        break;
                    case ECourierType.PPL:
                        Shipment = new tb_cur_ShipmentPPL();
                        SetCourierAccount();
                        // PPL, GLS and InPost get no connection test here.
                        if (ShippingCommon.Cl_Common.ShippingParameters.PPL_ParcelType != E_PPLParcel.None)
                        {
                            frintParcelType.EditValue = (int)ShippingCommon.Cl_Common.ShippingParameters.PPL_ParcelType;
                        }
                        else
                        {
                            frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 2).xv_obid;
                        }

                        break;
                    case ECourierType.UPS:
                        Shipment =
                            new tb_cur_ShipmentUPS();
                        SetCourierAccount();

                        Cl_Utilities.ExecuteMethodWithLoader(() =>
                        {
                            ClE_Result vrlConnectionTestResult = vrcConnectionChecker.CheckConnection(vrcCourier,
                                vrlConnectionParameter);
                            CheckConnectionTestResult(vrlConnectionTestResult, ECourierType.UPS);
                        }, Resources.cnsMessageTestConnection);

                        if (ShippingCommon.Cl_Common.ShippingParameters.UPS_ParcelType != E_UPSParcelType.Lack)
                        {
                            frintParcelType.EditValue = (int)ShippingCommon.Cl_Common.ShippingParameters.UPS_ParcelType;
                        }
                        else
                        {
                            frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 3).xv_obid;
                        }
                        break;
                    case ECourierType.GLS:
                        Shipment =
                            new tb_cur_ShipmentGLS();
                        SetCourierAccount();
                        frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 4).xv_obid;
                        break;
                    case ECourierType.FedEx:
                        Shipment =
                            new tb_cur_ShipmentFedEx();
                        SetCourierAccount();

                        Cl_Utilities.ExecuteMethodWithLoader(() =>
                        {
                            ClE_Result vrlConnectionTestResult = vrcConnectionChecker.CheckConnection(vrcCourier,
                                vrlConnectionParameter);
                            CheckConnectionTestResult(vrlConnectionTestResult, ECourierType.FedEx);
                        }, Resources.cnsMessageTestConnection);
                        frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 5).xv_obid;
                        // The remarks and sub-name are read from the entity created just above in
                        // this case.
                        vruCourier.CourierRemarks = (Shipment as tb_cur_ShipmentFedEx).sh_courierremarks;
                        // An empty or null sub-name falls back to the FedEx courier number from
                        // the shipping parameters.
                        if ((Shipment as tb_cur_ShipmentFedEx).sh_couriersubname != string.Empty && (Shipment as tb_cur_ShipmentFedEx).sh_couriersubname != null)
                        {
                            vruCourier.CourierName = (Shipment as tb_cur_ShipmentFedEx).sh_couriersubname;
                        }
                        else
                        {
                            vruCourier.CourierName = ShippingCommon.Cl_Common.ShippingParameters.FedExCourierNumber;
                        }
                        vruCourier.CourierRemarksVisibility = true;
                        vruCourier.CourierRemarksLabelVisibility = true;
                        break;
                    case ECourierType.InPost:
                        Shipment = new tb_cur_ShipmentInPost();
                        SetCourierAccount();
                        // Unlike the other cases, InPost assigns a fallback only when the list has
                        // items; an empty list leaves the parcel type null.
                        if (ShippingCommon.Cl_Common.ShippingParameters.InPostParcelType != EInPostParcelType.None)
                        {
                            frintParcelType.EditValue = (int)ShippingCommon.Cl_Common.ShippingParameters.InPostParcelType;
                        }
                        else if (ParcelTypeDataSource.Any())
                        {
                            frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 6).xv_obid;
                        }

                        break;
                    case ECourierType.DPD:
                        Shipment =
                            new tb_cur_ShipmentDPD();
                        SetCourierAccount();
                        Cl_Utilities.ExecuteMethodWithLoader(() =>
                        {
                            ClE_Result vrlConnectionTestResult = vrcConnectionChecker.CheckConnection(vrcCourier,
                                vrlConnectionParameter);
                            CheckConnectionTestResult(vrlConnectionTestResult, ECourierType.DPD);
                        }, Resources.cnsMessageTestConnection);

                        // DPD compares its parameter with the type's default value and assigns it
                        // without an int cast.
                        if (ShippingCommon.Cl_Common.ShippingParameters.DPDDefaultParcelType != default)
                        {
                            frintParcelType.EditValue = ShippingCommon.Cl_Common.ShippingParameters.DPDDefaultParcelType;
                        }
                        else
                        {
                            frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 7)
                                .xv_obid;
                        }

                        break;
                    case ECourierType.PEKAES:
                        Shipment =
                            new tb_cur_ShipmentPekaes();
                        SetCourierAccount();
                        Cl_Utilities.ExecuteMethodWithLoader(() =>
                        {
                            ClE_Result vrlConnectionTestResult = vrcConnectionChecker.CheckConnection(vrcCourier,
                                vrlConnectionParameter);
                            CheckConnectionTestResult(vrlConnectionTestResult, ECourierType.PEKAES);
                        }, Resources.cnsMessageTestConnection);

                        if (ShippingCommon.Cl_Common.ShippingParameters.PEKAES_ParcelType !=
                            E_PEKAESShipmentType.Lack)
                        {
                            frintParcelType.EditValue =
                                (int)ShippingCommon.Cl_Common.ShippingParameters.PEKAES_ParcelType;
                        }
                        else
                        {
                            frintParcelType.EditValue =
                                ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 8).xv_obid;
                        }

                        break;
                    case ECourierType.Ruch:
                        Shipment = new tb_cur_ShipmentRuch();
                        SetCourierAccount();
                        Cl_Utilities.ExecuteMethodWithLoader(() =>
                        {
                            ClE_Result vrlConnectionTestResult = vrcConnectionChecker.CheckConnection(vrcCourier,
                                vrlConnectionParameter);
                            CheckConnectionTestResult(vrlConnectionTestResult, ECourierType.Ruch);
                        }, Resources.cnsMessageTestConnection);
                        frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 9).xv_obid;
                        break;
                    case ECourierType.CZL:
                        Shipment = new tb_cur_ShipmentCZL();
                        SetCourierAccount();
                        Cl_Utilities.ExecuteMethodWithLoader(() =>
                        {
                            ClE_Result vrlConnectionTestResult = vrcConnectionChecker.CheckConnection(vrcCourier,
                                vrlConnectionParameter);
                            CheckConnectionTestResult(vrlConnectionTestResult, ECourierType.CZL);
                        }, Resources.cnsMessageTestConnection);
                        frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault(x => x.xv_int1 == 10).xv_obid;
                        break;
                    case ECourierType.AllegroOne:
                    {
                        // AllegroOne skips SetCourierAccount, and, unlike the other cases, a
                        // failed connection test aborts the selection, so the result is copied out
                        // of the lambda into this local.
                        bool vrlConnectionResult = true;
                        Shipment = new tb_cur_ShipmentAllegroOne();
                        Cl_Utilities.ExecuteMethodWithLoader(() =>
                        {
                            ClE_Result vrlConnectionTestResult = vrcConnectionChecker.CheckConnection(vrcCourier,
                                vrlConnectionParameter);
                            CheckConnectionTestResult(vrlConnectionTestResult, ECourierType.AllegroOne);
                            vrlConnectionResult = vrlConnectionTestResult.Result;
                        }, Resources.cnsMessageTestConnection);
                        // Returning here skips the parcel and document rewrite and the status
                        // change below.
                        if (!vrlConnectionResult)
                        {
                            return false;
                        }

                        // The first entry of the list is taken regardless of xv_int1, but only
                        // when the bound source has items.
                        if (bsParcelTypeDataSource.Count > 0)
                        {
                            frintParcelType.EditValue = ParcelTypeDataSource.FirstOrDefault().xv_obid;
                            // The closing flag is read right after the parcel type is assigned; if
                            // it is set, the selection is abandoned and false is returned.
                            if (vrcFormIsClosing)
                            {
                                return false;
                            }
                        }
                    }
                        break;
                    // An unhandled courier returns false before parcels, documents or status are
                    // written.
                    default:
                        return (false);
                }

                // These run only after a case has completed, so the rewrite always targets the
                // entity created in that case.
                vrcParcels.RewriteParcels(vrcCourier);
                RewriteDocuments(Shipment);
                // InPreparation is set only for a newly created shipment, after its parcels and
                // documents have been written.
                Shipment.sh_status = (int)E_ShipmentStatus.InPreparation;
            }
            return (true);
        }

        /// <summary>
        /// Replaces the shipment's document links with the form's documents: entries from
        /// vrcDocuments are marked as main and entries from vrcSecondaryDocuments are not, with
        /// main documents first. If both lists are null the collection ends up empty, and an id
        /// listed twice gives two links.
        /// </summary>
        private void RewriteDocuments(tb_cur_Shipment shipment)
        {
            // Each tuple holds a document id and whether it is a main document; for example ids
            // [5] and [8, 9] give (5, true), (8, false), (9, false).
            List<(int, bool)> documents = new List<(int, bool)>();
            if (vrcDocuments != null)
            {
                documents.AddRange(vrcDocuments.Select(x => (x, true)).ToList());
            }

            if (vrcSecondaryDocuments != null)
            {
                documents.AddRange(vrcSecondaryDocuments.Select(x => (x, false)).ToList());
            }

            // The query is lazy, so GetDocument is called only while the foreach below enumerates
            // it, after the old links are cleared.
            var newShipmentDocuments = (documents.Select(x => (vrcDocumentManager.GetDocument(x.Item1), x.Item2))).Select(x
                => new tb_cur_ShipmentDocument()
                {
                    Document = x.Item1,
                    shd_doc_id = x.Item1.dok_Id,
                    sh_ismaindoc = x.Item2
                });
            shipment.tb_cur_ShipmentDocument.Clear();
            foreach (var v in newShipmentDocuments)
            {
                shipment.tb_cur_ShipmentDocument.Add(v);
            }
        }

        /// <summary>
        /// Only a failed result produces a warning naming the courier from its EnumNameAttribute;
        /// nothing is thrown and the caller's flow continues.
        /// </summary>
        private void CheckConnectionTestResult(ClE_Result vrpConnectionTestResult, ECourierType vrpCourier)
        {
            if (!vrpConnectionTestResult.Result)
            {
                Cl_Common.Messages.Warning(string.Format(Resources.ConnectionWithCourierFailed, vrpCourier.GetAttributeValue<string, EnumNameAttribute>(x => x.Name)));
            }
        }

        /// <summary>
        /// Builds the tabs for vrcCourier, so it depends on SelectCourier having set the courier
        /// and Shipment. If Allegro data cannot be loaded from the documents,
        /// vrcDifferentAllegroData is set and the form closes before the AllegroOne details are
        /// applied.
        /// </summary>
        private void AddDetailsTabs()
        {
            Cl_Utilities.ExecuteMethodWithLoader(() =>
            {
                // Detail controls of the previous courier are dropped from the rewrite list before
                // the new tabs are added.
                ClearContentRewriteControls();
                // There is no default branch, so an unknown courier adds no tabs but still gets
                // the event wiring below.
                switch (vrcCourier)
                {
                    case ECourierType.DHL:
                        AddDHLTabs();
                        break;
                    case ECourierType.PPL:
                        AddPPLTabs();
                        break;
                    case ECourierType.UPS:
                        AddUPSTabs();
                        break;
                    case ECourierType.GLS:
                        AddGLSTabs();
                        break;
                    case ECourierType.FedEx:
                        AddFedExTabs();
                        break;
                    case ECourierType.InPost:
                        AddInPostTabs();
                        break;
                    case ECourierType.DPD:
                        AddDPDTabs();
                        break;
                    case ECourierType.PEKAES:
                        AddPEKAESTabs();
                        break;
                    case ECourierType.Ruch:
                        AddRuchTabs();
                        break;
                    case ECourierType.CZL:
                        AddCZLTabs();
                        break;
                    case ECourierType.AllegroOne:
                        AddAllegroOneTabs();
                        break;
                }

                // Each new detail control that depends on the parcel type is told to refresh from
                // the type already chosen in SelectCourier.
                foreach (I_ParcelDetails parcelDetailsControl in vrcDetailTabsControls)
                {
                    if (parcelDetailsControl is I_ParcelType i_ParcelType)
                    {
                        i_ParcelType.ParcelType_Changed();
                    }
                }

                // The events are cleared before they are subscribed again, so repeated calls do
                // not stack handlers on the parcels control.
                if (vrcParcels.ParcelValueChangedEvent != null)
                {
                    vrcParcels.ClearEvents();
                }

                vrcParcels.CalculateShipmentCoDEvent += ChangeCoDValue;
                vrcParcels.ParcelValueChangedEvent += ChangeValue;
                vrcParcels.ParcelTypeChangedEvent += SetAvaliableServicesBasedOnParcelType;
                vrcParcels.ParcelWeightChangedEvent += SetAvaliableServicesBasedOnParcelsWeight;
                // PostCodeChangedEvent belongs to the form, not to the parcels control, so the
                // ClearEvents call above does not reset it.
                PostCodeChangedEvent += SetAvaliableServicesBasedOnPostCode;
                SetControldByDependenciesOnCompletedData();
            }, "Ładowanie");
            // Each page is moved to the position equal to the page count, so the notes tab goes to
            // the end first and the courier tab after it, leaving the courier tab last.
            frmShipmentTabs.TabPages.Move(frmShipmentTabs.TabPages.Count, tabNotes);
            frmShipmentTabs.TabPages.Move(frmShipmentTabs.TabPages.Count, tabCourier);
            Cl_AllegroLoadDataSetter vrlAllegroLoadDataSetter = new Cl_AllegroLoadDataSetter();
            bool vrlLoadAllegroDataResult = true;
            // Only InPost shipments load Allegro data here; for the other couriers the result
            // stays true and the next step decides.
            if (Shipment is tb_cur_ShipmentInPost)
            {
                vrlLoadAllegroDataResult = vrlAllegroLoadDataSetter.SetAllegroDataFromDocument((tb_cur_ShipmentInPost)Shipment, vrcDocuments, false);
            }

            if (vrlLoadAllegroDataResult)
            {
                // The e-mail Allegro data is loaded only for InPost, GLS, DPD and PPL, each gated
                // by its own parameter, and only if the previous step succeeded.
                if ((Shipment is tb_cur_ShipmentInPost && ShippingCommon.Cl_Common.ShippingParameters.InPostUseEmailAllgeroSmart) ||
                    (Shipment is tb_cur_ShipmentGLS && ShippingCommon.Cl_Common.ShippingParameters.GLSUseEmailAllgeroSmart) ||
                    (Shipment is tb_cur_ShipmentDPD && ShippingCommon.Cl_Common.ShippingParameters.DPDUseEmailAllegroSmart) ||
                    (Shipment is tb_cur_ShipmentPPL && ShippingCommon.Cl_Common.ShippingParameters.PPLUseEmailAllegroSmart))
                {
                    vrlLoadAllegroDataResult = vrlAllegroLoadDataSetter.SetEmailAllegroDataFromDocument(Shipment, vrcDocuments, false);
                }
            }

            // A failed Allegro load closes the form and sets vrcDifferentAllegroData; the return
            // keeps SetAllegroOneDetails from running on a form that is closing.
            if (!vrlLoadAllegroDataResult)
            {
                vrcDifferentAllegroData = true;
                Close();
                return;
            }

            if (Shipment is tb_cur_ShipmentAllegroOne)
            {
                vrcShipping.SetAllegroOneDetails(Shipment);
            }
        }

        /// <summary>
        /// Only controls that implement I_ParcelDetails are removed; other content controls stay in
        /// the list.
        /// </summary>
        private void ClearContentRewriteControls()
        {
            vrcContentRewriteControls.RemoveAll(vrlControl => vrlControl is I_ParcelDetails);
        }

        /// <summary>
        /// Subscribed to ParcelWeightChangedEvent; only detail controls that implement the weight
        /// interface are updated.
        /// </summary>
        private void SetAvaliableServicesBasedOnParcelsWeight()
        {
            foreach (I_ParcelDetails parcelDetailsControl in vrcDetailTabsControls)
            {
                if (parcelDetailsControl is I_AvaliableServicesBasedOnParcelsWeight i_AvaliableServicesBasedOnParcelsWeight)
                {
                    i_AvaliableServicesBasedOnParcelsWeight.SetAvaliableServicesBasedOnParcelsWeight();
                }
            }
        }
        /// <summary>
        /// Subscribed to PostCodeChangedEvent; the current post-code text is read at call time and
        /// passed to each control that implements the post-code interface.
        /// </summary>
        private void SetAvaliableServicesBasedOnPostCode()
        {
            foreach (I_ParcelDetails parcelDetailsControl in vrcDetailTabsControls)
            {
                if (parcelDetailsControl is I_AvailableServicesBasedOnPostCode availableServicesBasedOnPostCode)
                {
                    availableServicesBasedOnPostCode.SetAvailableServicesBasedOnPostCode(frtxtPostCode.Text);
                }
            }
        }

        /// <summary>
        /// Subscribed to CalculateShipmentCoDEvent. A Cl_CalculateCodValueException closes the form
        /// with DialogResult.Abort, while any other exception only shows a warning and leaves the
        /// form open.
        /// </summary>
        private void ChangeCoDValue(bool vrpAutomaticOperation = false)
        {
            try
            {
                bool vrlCalculateValueOperation = false;
                // A non-zero value from the courier calculation counts as a calculated result;
                // zero falls back to the shipment's current COD value, which is then treated as
                // not calculated.
                decimal vrlCoDValue = vrcPresenter.GetCODValue(vrcCourier);
                if (vrlCoDValue == 0)
                {
                    vrlCoDValue = vrcPresenter.GetCurrentShipmentCodValue();
                }
                else
                {
                    vrlCalculateValueOperation = true;
                }

                foreach (I_ParcelDetails parcelDetailsControl in vrcDetailTabsControls)
                {
                    if (parcelDetailsControl is I_CoDService i_CoDService)
                    {
                        i_CoDService.SetCoDValue(vrlCoDValue, vrpAutomaticOperation, vrcDocuments, vrcSecondaryDocuments);
                        // The non-short-circuit & always runs the validation. The title is set
                        // only when the validation fails and the value was calculated; for
                        // example, a zero courier value makes the flag false, so every control
                        // takes the else branch.
                        if (!vrcPresenter.ValidateCodCalculateOperation(parcelDetailsControl) & vrlCalculateValueOperation)
                        {
                            vrcPresenter.SetCodTitle(parcelDetailsControl);
                            if (ShippingCommon.Cl_Common.ShippingParameters.ShowMessageAfterCODCalculation)
                            {
                                Cl_Common.Messages.Message("Przeliczono wartość pobrania.");
                            }
                        }
                        else
                        {
                            // For PPL, every CoD control other than the business PPL control is
                            // cast to I_CoDPPLService, so those controls are expected to implement
                            // it.
                            if (vrcCourier == ECourierType.PPL)
                            {
                                if (!(parcelDetailsControl is UC_ShipmentDetailsBusinessPPL))
                                {
                                    ((I_CoDPPLService)parcelDetailsControl).SetCodMethod();
                                }
                            }
                        }
                    }
                }
            }
            catch (Cl_CalculateCodValueException vrpCalculateCodException)
            {
                // This exception type ends the whole form: the message is shown and the form
                // closes with Abort.
                Cl_Common.Messages.Message(vrpCalculateCodException.Message);
                DialogResult = DialogResult.Abort;
                Close();
                return;
            }
            catch (Exception vrpException)
            {
                // Any other failure, including one from a single control, stops the loop and only
                // shows a warning.
                Cl_Common.Messages.Warning(vrpException.Message);
            }
        }

        /// <summary>
        /// Does nothing when there are no documents or when the form was initialized from a
        /// shipment object, so an existing shipment's content is not overwritten.
        /// </summary>
        private void SetShipmentContent()
        {
            if (vrcDocuments != null)
            {
                if (!vrcInitializedByShipmentObject)
                {
                    foreach (I_Content vrlContentControl in vrcContentRewriteControls)
                    {
                        // Each content control is filled from the documents according to the
                        // shipment's courier type.
                        vrcShipmentContentSetter.SetShipmentField(vrlContentControl, vrcDocuments ,Shipment.CourierType);
                    }
                }
            }
        }
        #endregion Private


    }
}
