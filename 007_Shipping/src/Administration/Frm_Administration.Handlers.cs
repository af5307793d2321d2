/*
 * Holds the administration form's constructor and the event handlers that the designer parts wire
 * to its controls. Most handlers keep one control's Enabled or Visible state in step with another
 * control's value, so settings that depend on an option can be changed only while that option is
 * on. The handlers for account lists, default values, directories and Allegro data pass the work
 * to the ClP_Administration presenter, which the constructor creates after the controls exist. The
 * connection checks and the InPost and UPS look-ups build helper objects on each call; the UPS and
 * InPost look-ups both read the same vrcDictionary field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;
using Shipping.Administration.Interface;
using Shipping.Administration.Presenter;
using Shipping.Administration.View.CourierAccounts.View;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Connection;
using Shipping.Context;
using Shipping.DAL.Dtos.Output;
using Shipping.Entity;
using Shipping.Utilities;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.Administration
{
    /// <summary>
    /// Constructor, presenter access and the event handlers the designer pieces wire.
    /// </summary>
    public partial class Frm_Administration
    {
        /// <summary>
        /// Dictionary reader shared by the InPost parcel type loader and the UPS package type
        /// handler. It is created with the form, so it exists before any handler can fire.
        /// </summary>
        private ClM_Dictionary vrcDictionary = new ClM_Dictionary();

        /// <summary>
        /// As for the print administration: the base form gets the common object and the main
        /// programs, and the presenter is created once the controls exist.
        /// </summary>
        public Frm_Administration(I_Common vrpCommon, IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms) : base(vrpCommon, vrpMainPrograms)
        {
            // Must come first: every control the later lines and the handlers touch is created and
            // wired here, and the presenter receives a form whose controls already exist.
            InitializeComponent();
            vrcPresenter = new ClP_Administration(this);
            // vruAddressSettings is a designer control, so this line must stay after
            // InitializeComponent to pick it up.
            vrcAddressSettings = vruAddressSettings;
            vrcPackageDictionaryType = new Shipping.Utilities.UPS.PackageDictionaryType.Cl_PackageDictionaryType();
        }

        /// <summary>
        /// Uses an "as" cast, so it yields null when PresenterBase is not a ClP_Administration.
        /// Every handler below that calls Presenter relies on the constructor having set it up.
        /// </summary>
        private ClP_Administration Presenter => PresenterBase as ClP_Administration;

        private List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        /// <summary>
        /// Write-only. Each assignment replaces the whole data source of bsAccountNumberList, and
        /// any control bound to that source shows the new list.
        /// </summary>
        public IEnumerable<ClE_AccountNumber> AccountNumberList
        {
            set { bsAccountNumberList.DataSource = value; }
        }

        #region Editors

        /// <summary>
        /// Only the Delete button clears the editor; any other button kind leaves its value as it
        /// is. The sender is cast to BaseEdit, so this is wired only to editor controls.
        /// </summary>
        private void LookUpEditDeleteEditValue(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears the editor, as for the default courier.
            if (e.Button.Kind == ButtonPredefines.Delete)
                ((BaseEdit)sender).EditValue = null;
        }

        /// <summary>
        /// The eleven ButtonClick and ButtonPressed handlers here all share the same Delete
        /// behaviour, so new own-field editors can reuse LookUpEditDeleteEditValue the same way.
        /// </summary>
        private void frtxtWZDHLPostNummerOwnFieldName_ButtonClick(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtZKDHLPostNummerOwnFieldName_ButtonClick(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtFSDHLPostNummerOwnFieldName_ButtonClick(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtPADHLPostNummerOwnFieldName_ButtonClick(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtMMDHLPostNummerOwnFieldName_ButtonClick(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtWZDHLDeliveryPointOwnFieldName_ButtonClick(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtZKDHLDeliveryPointOwnFieldName_ButtonClick(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtFSDHLDeliveryPointOwnFieldName_ButtonClick_1(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtPADHLDeliveryPointOwnFieldName_ButtonClick(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtMMDHLDeliveryPointOwnFieldName_ButtonClick(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        private void frtxtShipmentTrackingOwnFieldOnSO_ButtonPressed(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);

        /// <summary>
        /// Passes the pressed editor itself, so one presenter method serves the FedEx label folder
        /// and both Ruch paths. The FedEx folder editor has typing disabled, so its button is the
        /// only way to fill it.
        /// </summary>
        private void CatalogPath_ButtonPressed(object sender, ButtonPressedEventArgs e) => Presenter.SetDirectory((ButtonEdit)sender);
        private void frtxtLabelPathRuch_ButtonPressed(object sender, ButtonPressedEventArgs e) => Presenter.SetDirectory((ButtonEdit)sender);
        private void frtxtProtocolPathRuch_ButtonPressed(object sender, ButtonPressedEventArgs e) => Presenter.SetDirectory((ButtonEdit)sender);

        /// <summary>
        /// The "only when higher than" options and their values apply only while insurance is
        /// rewritten.
        /// </summary>
        private void SetInsuranceRewriteControl(object sender, EventArgs e) => SetInsuranceRewriteControl();

        /// <summary>
        /// Each courier's "higher than" options depend on the options above them. With FedEx
        /// insurance ticked and "higher than" unticked, the "higher than" check box is enabled and
        /// the value box is disabled. Unticking insurance disables both, but their Checked values
        /// and text stay as they were. CZL has only one level. Both FedEx insurance check boxes
        /// call this method, so every courier is re-evaluated whenever either one changes.
        /// </summary>
        private void SetInsuranceRewriteControl()
        {
            frbitSetInsuranceWhenHigherThanDHL.Enabled = frintSetInsuranceValueDHL.Checked;
            frbitValueOfInsuranceWhenHigherThanValueDHL.Enabled = frintSetInsuranceValueDHL.Checked && frbitSetInsuranceWhenHigherThanDHL.Checked;
            frbitSetInsuranceWhenHigherThanInPost.Enabled = frbitSetInsuranceValueInPost.Checked;
            frbitValueOfInsuranceWhichShouldBeRewriteInPost.Enabled = frbitSetInsuranceValueInPost.Checked && frbitSetInsuranceWhenHigherThanInPost.Checked;
            frbitCZLAutomaticFillInsuranceWhenMoreThan.Enabled = frbitCZLAutomaticFillInsurance.Checked;
            frbitSetInsuranceWhenHigherThanFedEx.Enabled = frbitSetInsuranceValueFedEx.Checked;
            frtxtRewriteValueWhenHigherThanValueFedEx.Enabled = frbitSetInsuranceValueFedEx.Checked && frbitSetInsuranceWhenHigherThanFedEx.Checked;
        }

        #endregion

        #region Printers

        // Value 1 of a printer choice is "print on printer"; the printer look-up is usable only then.
        private void frintChoosePrinterDHL_EditValueChanged(object sender, EventArgs e) => frtxtPrinterDHL.Enabled = Convert.ToInt32(frintChoosePrinterDHL.EditValue) == 1;
        /// <summary>
        /// Convert.ToInt32 turns a null EditValue into 0, so an unset choice disables the printer
        /// look-up just as 0 or 2 does. Only the value 1 enables it.
        /// </summary>
        private void frintChoosePrinterDPD_EditValueChanged(object sender, EventArgs e) => frtxtPrinterDPD.Enabled = Convert.ToInt32(frintChoosePrinterDPD.EditValue) == 1;
        private void frintChoosePrinterFedEx_EditValueChanged(object sender, EventArgs e) => frtxtPrinterFedEx.Enabled = Convert.ToInt32(frintChoosePrinterFedEx.EditValue) == 1;
        private void frintChoosePrinterGLS_EditValueChanged(object sender, EventArgs e) => frtxtPrinterGLS.Enabled = Convert.ToInt32(frintChoosePrinterGLS.EditValue) == 1;
        private void frintChoosePrinterInPost_EditValueChanged(object sender, EventArgs e) => frtxtPrinterInPost.Enabled = Convert.ToInt32(frintChoosePrinterInPost.EditValue) == 1;
        private void frintChoosePrinterPEKAES_EditValueChanged(object sender, EventArgs e) => frtxtPrinterPEKAES.Enabled = Convert.ToInt32(frintChoosePrinterPEKAES.EditValue) == 1;
        private void frintChoosePrinterPPL_EditValueChanged(object sender, EventArgs e) => frtxtPrinterPPL.Enabled = Convert.ToInt32(frintChoosePrinterPPL.EditValue) == 1;
        private void frintChoosePrinterRuch_EditValueChanged(object sender, EventArgs e) => frtxtPrinterRuch.Enabled = Convert.ToInt32(frintChoosePrinterRuch.EditValue) == 1;
        private void frintChoosePrinterUPS_EditValueChanged(object sender, EventArgs e) => frtxtPrinterUPS.Enabled = Convert.ToInt32(frintChoosePrinterUPS.EditValue) == 1;
        private void frintCZLPrintType_EditValueChanged_1(object sender, EventArgs e) => frtxtCZLPrinterName.Enabled = Convert.ToInt32(frintCZLPrintType.EditValue) == 1;
        private void frintAllegroOnePrintType_EditValueChanged(object sender, EventArgs e) => frtxtAllegroOnePrinterName.Enabled = Convert.ToInt32(frintAllegroOnePrintType.EditValue) == 1;

        // The workstation printer is usable only while its check box is ticked.
        private void frbitPrintWorkstationEnabledDHL_CheckedChanged(object sender, EventArgs e) => frtxtPrinterWorkstationDHL.Enabled = frbitPrintWorkstationEnabledDHL.Checked;
        private void frbitPrintWorkstationEnabledDPD_CheckedChanged(object sender, EventArgs e) => frtxtPrinterWorkstationDPD.Enabled = frbitPrintWorkstationEnabledDPD.Checked;
        private void frbitPrintWorkstationEnabledFedEx_CheckedChanged(object sender, EventArgs e) => frtxtPrinterWorkstationFedEx.Enabled = frbitPrintWorkstationEnabledFedEx.Checked;
        private void frbitPrintWorkstationEnabledGLS_CheckedChanged(object sender, EventArgs e) => frtxtPrinterWorkstationGLS.Enabled = frbitPrintWorkstationEnabledGLS.Checked;
        private void frbitPrintWorkstationEnabledInPost_CheckedChanged(object sender, EventArgs e) => frtxtPrinterWorkstationInPost.Enabled = frbitPrintWorkstationEnabledInPost.Checked;
        private void frbitPrintWorkstationEnabledPEKAES_CheckedChanged(object sender, EventArgs e) => frtxtPrinterWorkstationPEKAES.Enabled = frbitPrintWorkstationEnabledPEKAES.Checked;
        private void frbitPrintWorkstationEnabledPPL_CheckedChanged(object sender, EventArgs e) => frtxtPrinterWorkstationPPL.Enabled = frbitPrintWorkstationEnabledPPL.Checked;
        private void frbitPrintWorkstationEnabledRuch_CheckedChanged(object sender, EventArgs e) => frtxtPrinterWorkstationRuch.Enabled = frbitPrintWorkstationEnabledRuch.Checked;
        private void frbitPrintWorkstationEnabledUPS_CheckedChanged(object sender, EventArgs e) => frtxtPrinterWorkstationUPS.Enabled = frbitPrintWorkstationEnabledUPS.Checked;
        private void frbitCZLDifferentPrinterOnActualPC_CheckedChanged(object sender, EventArgs e) => frtxtCZLWorkstationPrinterName.Enabled = frbitCZLDifferentPrinterOnActualPC.Checked;
        /// <summary>
        /// Reads the state from the sender rather than by name, so it works only while the event is
        /// wired solely to the Allegro check box.
        /// </summary>
        private void frbitAllegroOneDifferentPrinterOnActualPC_CheckedChanged(object sender, EventArgs e) => frtxtAllegroOneWorkstationPrinterName.Enabled = ((CheckEdit)sender).Checked;

        #endregion

        #region Documents

        private void frbitDocumentFlag_CheckedChanged(object sender, EventArgs e)
        {
            // A chained assignment: all five shipment flag editors (order, invoice, WZ, receipt,
            // transfer) get the check box's state at once.
            frintShipmentFlagOnSO.Enabled = frintShipmentFlagOnSI.Enabled = frintShipmentFlagOnWS.Enabled = frintShipmentFlagOnBoS.Enabled = frintShipmentFlagOnMM.Enabled = frbitDocumentFlag.Checked;
        }

        private void frbitShipmentTracking_CheckedChanged(object sender, EventArgs e)
        {
            // The same chained pattern turns the five tracking own-field editors on or off
            // together.
            frtxtShipmentTrackingOwnFieldOnBoS.Enabled = frtxtShipmentTrackingOwnFieldOnWS.Enabled = frtxtShipmentTrackingOwnFieldOnSO.Enabled
                = frtxtShipmentTrackingOwnFieldOnSI.Enabled = frtxtShipmentTrackingOwnFieldOnMM.Enabled = frbitShipmentTracking.Checked;
        }

        // The link can be rewritten to the order only once the order's own field is chosen.
        private void frintShipmentTrackingOwnFieldOnSO_EditValueChanged(object sender, EventArgs e) => frbitRewriteShipmentTrackingToSO.Enabled = frtxtShipmentTrackingOwnFieldOnSO.EditValue != null;

        /// <summary>
        /// The null test comes first, so an empty choice leaves the own-fields button disabled.
        /// </summary>
        private void frintDocumentParcelField_EditValueChanged(object sender, EventArgs e)
        {
            // As for shipment information: own fields are edited only for value 3.
            btnEditParcelOwnFields.Enabled = frintDocumentParcelField.EditValue != null && Convert.ToInt32(frintDocumentParcelField.EditValue) == 3;
        }

        private void btnEditParcelOwnFields_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens for the ParcelDocumentTypeGT dictionary type. The using block
                // disposes it once ShowDialog returns.
                using (Shipping.View.Frm_DocumentOwnFields vrfDocumentOwnFields = new Shipping.View.Frm_DocumentOwnFields(E_AdministrationDictionaryType.ParcelDocumentTypeGT))
                    vrfDocumentOwnFields.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception raised while creating or showing the dialog goes to the common log
                // handler and does not leave the click handler.
                ShippingCommon.Cl_Common.Log.HandleException(ex);
            }
        }

        /// <summary>
        /// Enabling follows frbitGetTemplateFromOwnField's state, whichever check box raised the
        /// event.
        /// </summary>
        private void frbitUseTemplateOnDocument_CheckedChanged(object sender, EventArgs e) => frbitAskIfUseTemplateFromDocument.Enabled = frbitGetTemplateFromOwnField.Checked;

        #endregion

        #region Couriers

        /// <summary>
        /// Marks the account chosen in the list beside the button as the default of that list's
        /// courier.
        /// </summary>
        private void btnDefaultAccount_Click(object sender, EventArgs e)
        {
            // Looks for the account list among the button's siblings in the same parent and takes
            // the first one found. When there is no list, no current row, or the row is not an
            // account model, the pattern below fails and nothing happens.
            UC_CourierAccountLists lcpList = ((Control)sender).Parent.Controls.OfType<UC_CourierAccountLists>().FirstOrDefault();
            if (lcpList?.GetCurrentObject() is Cl_CourierAccountListModel lcpAccount)
            {
                // The presenter stores the default by the list's courier and the account Id. The
                // list is refreshed afterwards so the new default shows at once.
                Presenter.SetAccountAsDefault(lcpList.CourierType, lcpAccount.Id);
                lcpList.RefreshDataSource();
            }
        }

        /// <summary>
        /// Each defaults button opens the presenter's default-values editor for its own fixed
        /// courier. The presenter decides what is edited and saved.
        /// </summary>
        private void btnEditDHLShipmentSettings_Click(object sender, EventArgs e) => Presenter.EditDefaultValues(ECourierType.DHL);
        private void btnEditDefaulPPLSettings_Click(object sender, EventArgs e) => Presenter.EditDefaultValues(ECourierType.PPL);
        private void btnUPSDefaults_Click(object sender, EventArgs e) => Presenter.EditDefaultValues(ECourierType.UPS);
        private void btnGLSDefaults_Click(object sender, EventArgs e) => Presenter.EditDefaultValues(ECourierType.GLS);
        private void btnInPostDefaultSettings_Click(object sender, EventArgs e) => Presenter.EditDefaultValues(ECourierType.InPost);
        private void btnDPDDefaultSettings_Click(object sender, EventArgs e) => Presenter.EditDefaultValues(ECourierType.DPD);
        private void btnDefaultSettingsPEKAES_Click(object sender, EventArgs e) => Presenter.EditDefaultValues(ECourierType.PEKAES);
        private void btnDefaultValuesCZL_Click(object sender, EventArgs e) => Presenter.EditDefaultValues(ECourierType.CZL);

        private void btnRuchUpdateReceivingPoints_Click(object sender, EventArgs e)
        {
            // Creates a new manager on each click and updates the receiving points only for Ruch.
            new Shipping.ReceivingPoints.ReceivingPointManager().UpdateReceivingPoint(ECourierType.Ruch);
        }

        private void btnShowDefaultSizesList_Click(object sender, EventArgs e)
        {
            // The size list dialog is modal and disposed by the using block when it closes.
            using (ShippingSettings.View.Frm_ParcelDefaultSizeList vrfSizes = new ShippingSettings.View.Frm_ParcelDefaultSizeList(false))
                vrfSizes.ShowDialog();
        }

        /// <summary>
        /// The DHL Web API button always tests with account id 0 and does not read any account
        /// list.
        /// </summary>
        private void btnCheckDHLWebApiConnection_Click(object sender, EventArgs e) => CheckConnection(ECourierType.DHL, 0);

        /// <summary>
        /// "Sprawdź połączenie": tests the account chosen in the list beside the button.
        /// </summary>
        private void cl_FormButton1_Click(object sender, EventArgs e)
        {
            // Finds its account list the same way as btnDefaultAccount_Click. Without a list or a
            // selected account model, no test is run.
            UC_CourierAccountLists lcpList = ((Control)sender).Parent.Controls.OfType<UC_CourierAccountLists>().FirstOrDefault();
            if (lcpList?.GetCurrentObject() is Cl_CourierAccountListModel lcpAccount)
                CheckConnection(lcpList.CourierType, lcpAccount.Id);
        }

        /// <summary>
        /// Runs synchronously inside the click handler, so the form waits for both the parameter
        /// look-up and the connection test. On failure the checker's message is added after a
        /// space, giving for example the failure text, a space, then "timeout".
        /// </summary>
        private void CheckConnection(ECourierType vrpCourier, int vrpAccountId)
        {
            // Connection parameters are looked up for the given courier and account id, and then
            // passed unchanged to the checker.
            ClE_ConnectionParameter lcpParameter = new Authorization.Data.Get.Cl_AuthorizationDataGetter().GetConnectionParameter(vrpCourier, vrpAccountId);
            ClE_Result lcpResult = new Cl_ConnectionChecker().CheckConnection(vrpCourier, lcpParameter);
            if (lcpResult.Result)
                Cl_Common.Messages.Message(Shipping.Properties.Resources.ConnectionTestSucceed);
            else
                Cl_Common.Messages.Error(Shipping.Properties.Resources.ConnectionTestFailed + " " + lcpResult.Message);
        }

        /// <summary>
        /// Parcel types the InPost organisation of the default account offers; stays empty when
        /// the service cannot be reached.
        /// </summary>
        private void LoadInPostParcelsBindingSources(string vrpAccessToken, string vrpOrganizationId)
        {
            // The InPost dictionary's parcel types, the access token and the organisation id go to
            // the parcel type helper. Each call replaces the binding source's whole list.
            bsInPostParcelType.DataSource = new Shipping.Utilities.InPost.Cl_InPostParcelType().GetInPostParcelTypes(vrcDictionary.GetParcelTypes(ECourierType.InPost), vrpAccessToken, vrpOrganizationId);
        }

        private void frintInPostDefaultParcelType_EditValueChanged(object sender, EventArgs e) => SetPackageTypeAndPackageDimensionDefaultTypes();

        /// <summary>
        /// The Allegro account list gets its data from the presenter each time the control loads.
        /// </summary>
        private void vruAllegroAccountList_Load(object sender, EventArgs e) => vruAllegroAccountList.DataSource = Presenter.GetAllegroDataSourceList();

        #endregion

        #region Rewriting from documents

        // Each "rewrite from document" option shows its info icon only while it is ticked.
        private void frbitRewriteContentFromDocumentDHL_CheckedChanged(object sender, EventArgs e) => frinfoRewriteContentFromDocumentDHL.Visible = frbitRewriteContentFromDocumentDHL.Checked;
        /// <summary>
        /// The PPL, UPS, DPD and InPost handlers follow the same pattern: the info icon is visible
        /// only while its option is ticked.
        /// </summary>
        private void frbitRewriteDescriptionFromDocumentPPL_CheckedChanged(object sender, EventArgs e) => frinfoRewriteDescriptionFromDocumentPPL.Visible = frbitRewriteDescriptionFromDocumentPPL.Checked;
        private void frbitRewriteDescriptionFromDocumentUPS_CheckedChanged(object sender, EventArgs e) => frinfoRewriteDescriptionFromDocumentUPS.Visible = frbitRewriteDescriptionFromDocumentUPS.Checked;
        private void frbitRewriteParcelContentFromDocumentDPD_CheckedChanged(object sender, EventArgs e) => frinfoRewriteParcelContentFromDocumentDPD.Visible = frbitRewriteParcelContentFromDocumentDPD.Checked;
        /// <summary>
        /// A chained assignment: ticking the GLS parcel content option both shows its info icon and
        /// enables the ZK number choice for the parcel content.
        /// </summary>
        private void frbitRewriteParcelContentFromDocumentGLS_CheckedChanged(object sender, EventArgs e) => frintGLSInsertZKNumberTypeToParcelContent.Enabled = frinfoRewriteParcelContentFromDocumentGLS.Visible = frbitRewriteParcelContentFromDocumentGLS.Checked;
        private void frbitRewriteReferenceNumberFromDocumentInPost_CheckedChanged(object sender, EventArgs e) => frinfoRewriteReferenceNumberFromDocumentInPost.Visible = frbitRewriteReferenceNumberFromDocumentInPost.Checked;
        /// <summary>
        /// The GLS shipment note ZK choice can be edited only while rewriting the note from the
        /// document is on.
        /// </summary>
        private void frbitRewriteShipmentNoteFromDocumentGLS_CheckedChanged(object sender, EventArgs e) => frintGLSInzertZKTypeToShipmentNote.Enabled = frbitRewriteShipmentNoteFromDocumentGLS.Checked;
        /// <summary>
        /// The warning about cancelling weekend delivery can be set only while cancelling is on.
        /// </summary>
        private void frbitCancelWeekendDelivery_CheckedChanged(object sender, EventArgs e) => frbitShowWarningDuringCancelingWeekendDelivery.Enabled = frbitCancelWeekendDelivery.Checked;
        private void frbitIntegrationWithBaseLinker_CheckedChanged(object sender, EventArgs e) => SetBaseLinkerIntegrationParametersVisibility();

        #endregion

        #region Other options

        /// <summary>
        /// Read directly from the check box, so it always reflects what is on screen, saved or not.
        /// </summary>
        private bool IntegrationWithBaseLinker => frbitIntegrationWithBaseLinker.Checked;

        /// <summary>
        /// Convert.ToString never returns null, so an empty editor gives an empty string rather
        /// than null.
        /// </summary>
        private string BaseLinkerAPIKey => Convert.ToString(frtxtBaseLinkerAPIKey.EditValue);

        /// <summary>
        /// The API key, shipment data and order number groups are shown only while BaseLinker
        /// integration is on.
        /// </summary>
        private void SetBaseLinkerIntegrationParametersVisibility() => gpcBaselinkerParameters.Visible = gpcShipmentData.Visible = gpcBaselinkerOrderNumber.Visible = IntegrationWithBaseLinker;

        /// <summary>
        /// Returns true only when none of the five Allegro order id own fields (FS, PA, WZ, ZK, MM)
        /// has a value. Any single choice makes it false.
        /// </summary>
        private bool CheckIfAllegroOrderOwnFieldIsFilled() => frintAllegroOneOrderIdOwnFieldNameFS.EditValue == null && frintAllegroOneOrderIdOwnFieldNamePA.EditValue == null
            && frintAllegroOneOrderIdOwnFieldNameWZ.EditValue == null && frintAllegroOneOrderIdOwnFieldNameZK.EditValue == null && frintAllegroOneOrderIdOwnFieldNameMM.EditValue == null;

        /// <summary>
        /// Same rule for the five Allegro client id own fields: true only while all five are null.
        /// </summary>
        private bool CheckIfAllegroAccountOwnFieldIsFilled() => frtxtAllegroClientIdOwnFieldFS.EditValue == null && frtxtAllegroClientIdOwnFieldPA.EditValue == null
            && frtxtAllegroClientIdOwnFieldWZ.EditValue == null && frtxtAllegroClientIdOwnFieldZK.EditValue == null && frtxtAllegroClientIdOwnFieldMM.EditValue == null;

        private void frbitUseDefaultParcelSize_CheckedChanged(object sender, EventArgs e) => UseDefaultValues(frbitUseDefaultParcelSize.Checked);
        private void frintShipmentFlagOnSO_ButtonPressed(object sender, ButtonPressedEventArgs e) => LookUpEditDeleteEditValue(sender, e);
        /// <summary>
        /// The flag check box can be used only once a flag is chosen. Clearing the flag with the
        /// Delete button (handled by the line above) sets EditValue to null, which raises this
        /// event and disables the check box again.
        /// </summary>
        private void frintShipmentFlagOnSO_EditValueChanged(object sender, EventArgs e) => frbitSetShipmentFlagOnSO.Enabled = frintShipmentFlagOnSO.EditValue != null;
        /// <summary>
        /// Both warnings are enabled only while the COD value is calculated from the document
        /// value.
        /// </summary>
        private void frbitCalculateCodValueByDocumentValue_CheckedChanged(object sender, EventArgs e) => frbitWarnIfDocumentsHaveServices.Enabled = frbitWarnIfNotAllPositionsInParcels.Enabled = frbitCalculateCodValueByDocumentValue.Checked;
        private void frbitAllowToEmptyParcels_CheckedChanged(object sender, EventArgs e) => SetCreateShipmentAfterSavePosiibility();

        /// <summary>
        /// As on the PEKAES parcel: the package types offered follow the chosen parcel type.
        /// </summary>
        private void frintDefaultParcelTypePEKAES_EditValueChanged(object sender, EventArgs e)
        {
            // The number is cast straight to E_PEKAESShipmentType; the package type editor then
            // shows the package types for that shipment type.
            if (frintDefaultParcelTypePEKAES.EditValue != null)
                frintPackageTypePEKAES.ShipmentType = (ShippingCommon.Utilities.E_PEKAESShipmentType)Convert.ToInt32(frintDefaultParcelTypePEKAES.EditValue);
        }

        /// <summary>
        /// The UPS package types offered follow the parcel type being chosen.
        /// </summary>
        private void frintUPSDefaultParcelType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Runs on EditValueChanging and reads e.NewValue, so the package list is switched
            // before the new parcel type is committed. A null new value keeps the previous list.
            // The parcel type goes to the package dictionary type, and that type selects the UPS
            // dictionary.
            if (e.NewValue != null)
                bsUPSPackageType.DataSource = vrcDictionary.GetUPSDictionary(vrcPackageDictionaryType.GetPackageDictionaryType((ShippingCommon.Utilities.E_UPSParcelType)Convert.ToInt32(e.NewValue)));
        }

        /// <summary>
        /// The Allegro document number type can be chosen only while the document number is used as
        /// the reference.
        /// </summary>
        private void frbitDocumentNumberAsReferenceAllegro_CheckedChanged(object sender, EventArgs e) => frintAllegroDocumentNumberType.Enabled = frbitDocumentNumberAsReferenceAllegro.Checked;

        // Wired by the designer; no other control, parameter or presenter member depends on these
        // events, so they change nothing.
        private void frintInPostDefaultParcelDimensionType_EditValueChanged(object sender, EventArgs e) { }
        private void frbitWarnIfDocumentsHaveServices_CheckedChanged(object sender, EventArgs e) { }
        private void gpcAllegroOneClientOwnFields_Paint(object sender, PaintEventArgs e) { }
        private void tabSettings_Click(object sender, EventArgs e) { }
        private void tabSettings_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e) { }
        private void tabSettings_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) { }


        #endregion
    }
}
