/*
 * Builds the validation rules for the administration form and loads saved shipping parameters into
 * its controls. CreateValidation creates a new error provider and registers the general document,
 * tracking, template and flag rules. It then adds courier-specific rules only for couriers whose
 * privilege flag is on, and lets each courier's payment and automatic-print user controls register
 * their own rules in the same provider. BindToControls copies stored parameters into the controls,
 * filling only the enabled couriers, then fills the address, document type and printer controls
 * before calling the base implementation. Every rule is a lambda over the controls, so it reads
 * what the controls hold when validation runs, not when the rule is registered.
 */
using System;
using System.Linq;
using Shipping.Administration.Interface;
using Shipping.Application.Shared;
using Shipping.Context;
using Shipping.Controls;
using Shipping.OwnField;
using Shipping.Properties;
using ShippingCommon;


namespace Shipping.Administration
{
    /// <summary>
    /// Parameters.
    /// </summary>
    public partial class Frm_Administration : elmeTia.Controls.Administration.View.Frm_BaseAdministration, I_Administration
    {
        #region Methods

        /// <summary>
        /// Every predicate below describes the invalid state, and its message is tied to the
        /// control passed first. The method returns the provider that it also stores in
        /// vrcErrorProvider.
        /// </summary>
        protected override elmeTia.Controls.BaseForms.Utilities.ErrorProvider.I_BaseErrorProvider<System.Windows.Forms.Control> CreateValidation()
        {
            // Each call assigns a fresh provider to the field, so running this method again does
            // not stack a second copy of the rules onto the earlier instance.
            vrcErrorProvider = new elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Cl_ErrorProvider();

            // The document shipment and parcel field rules only apply while their information
            // checkbox is ticked; with the box cleared, an empty field is accepted. The tracking
            // rule fires only when tracking is on and all five own-field texts (BoS, WS, SO, SI,
            // MM) fail the presenter check, so filling any one of them is enough.
            vrcErrorProvider.AddValidation(frintDocumentShipmentField, () => frbitDocumentShipmentInformation.Checked && frintDocumentShipmentField.EditValue == null, Shipping.Properties.Resources.cnsErrorNoFieldSelected)
                .AddValidation(frintDocumentParcelField, () => frbitDocumentParcelInformation.Checked && frintDocumentParcelField.EditValue == null, Shipping.Properties.Resources.cnsErrorNoFieldSelected)
                .AddValidation(frbitShipmentTracking, () => frbitShipmentTracking.Checked && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frtxtShipmentTrackingOwnFieldOnBoS.EditValue)
                && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frtxtShipmentTrackingOwnFieldOnWS.EditValue) && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frtxtShipmentTrackingOwnFieldOnSO.EditValue) && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frtxtShipmentTrackingOwnFieldOnSI.EditValue) && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frtxtShipmentTrackingOwnFieldOnMM.EditValue), Shipping.Properties.Resources.NoSelectedOwnField);

            // The document type check is delegated to ValidatefrbitTypeOfDocument. The API key is
            // required only while IntegrationWithBaseLinker is true, so an empty key with the
            // integration off passes.
            vrcErrorProvider.AddValidation(frbitTypeOfDocument, () => ValidatefrbitTypeOfDocument(), Shipping.Properties.Resources.DeafaultDocumentTypeNotSelected)
                .AddValidation(frtxtBaseLinkerAPIKey, () => string.IsNullOrEmpty(this.BaseLinkerAPIKey) && this.IntegrationWithBaseLinker, Shipping.Properties.Resources.APIKeyWasNotSelected);

            // The rule is always registered. The predicate reads the checkbox and runs the
            // own-field check when validation runs, so it reports the current selection.
            // The five template own-field lookups, one per document kind, are checked together
            // by the validator.
            var list = new System.Collections.Generic.List<Cl_OwnFieldLookUpEdit>();
            list.Add(frintTemplateOwnFieldOnBoS);
            list.Add(frintTemplateOwnFieldOnWS);
            list.Add(frintTemplateOwnFieldOnSO);
            list.Add(frintTemplateOwnFieldOnSI);
            list.Add(frintTemplateOwnFieldOnMM);
            // The validator is created once here and captured by the lambda, together with the
            // list, so each validation pass reuses both.
            var controlValidator = new Cl_OwnFieldLookUpControlValidator();
            // The rule fires when the template checkbox is ticked and
            // CheckControlValueIsSelectedInt returns false for the five lookups.
            vrcErrorProvider.AddValidation(frbitGetTemplateFromOwnField, () => frbitGetTemplateFromOwnField.Checked && controlValidator.CheckControlValueIsSelectedInt(list) == false, Shipping.Properties.Resources.NoSelectedOwnField);

            // This follows the same pattern as the tracking rule: with the flag option ticked, at
            // least one of the five shipment flag lookups must pass the presenter check.
            vrcErrorProvider.AddValidation(frbitDocumentFlag, () => frbitDocumentFlag.Checked && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frintShipmentFlagOnSO.EditValue) && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frintShipmentFlagOnSI.EditValue) && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frintShipmentFlagOnWS.EditValue) && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frintShipmentFlagOnBoS.EditValue) && !Presenter.CheckIfParameterIsNotNullAndStringEmpty(frintShipmentFlagOnMM.EditValue), Shipping.Properties.Resources.NoSelectedFlag);

            // Courier blocks are registered only when that courier's privilege is enabled, so the
            // controls of disabled couriers are not checked.
            if (Cl_Common.Privileges.DHL == true)
            {
                // A DHL parcel type and default package type must both be chosen; a null EditValue
                // means nothing is selected.
                vrcErrorProvider.AddValidation(frintDHLParcelType, () => frintDHLParcelType.EditValue == null, Shipping.Properties.Resources.cnsErrorParcelTypeNotSelected)
                                .AddValidation(frintDHLDefaultPackageType, () => frintDHLDefaultPackageType.EditValue == null, Shipping.Properties.Resources.cnsErrorPackageTypeNotSelected);

                // The DHL payment and automatic-print user controls receive the shared provider
                // and add their own rules to it.
                vruDHLPaymentSettings.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsDHL.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.PPL == true)
            {
                // The PPL bank account may be left empty, but any text of 1 to 25 characters is
                // flagged. For example, a 10-character entry gives 10 > 0 and 10 < 26, which
                // reports the error, while 26 or more characters pass. Both PPL catalog paths and
                // a parcel type are required.
                vrcErrorProvider.AddValidation(frtxtBankAccount, () => frtxtBankAccount.Text.Length > 0 && frtxtBankAccount.Text.Length < 26, Shipping.Properties.Resources.cnsErrorBankAccountPPL)
                                                  .AddValidation(frtxtPPLLabelCatalogPath, () => string.IsNullOrEmpty(frtxtPPLLabelCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                                                  .AddValidation(frtxtPPLCodCatalogPath, () => string.IsNullOrEmpty(frtxtPPLCodCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                                                  .AddValidation(frintPPLParcelType, () => frintPPLParcelType.EditValue == null, Shipping.Properties.Resources.cnsErrorParcelTypeNotSelected);

                vruPPLPaymentSettings.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsPPL.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.UPS == true)
            {
                // UPS needs both catalog paths plus a label type, a parcel type and a package
                // type. The label type rule uses an inline message instead of a resource string.
                vrcErrorProvider.AddValidation(frtxtUPSLabelCatalogPath, () => string.IsNullOrEmpty(frtxtUPSLabelCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                    .AddValidation(frtxtUPSCodCatalogPath, () => string.IsNullOrEmpty(frtxtUPSCodCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                    .AddValidation(frintUPSLabelType, () => frintUPSLabelType.EditValue == null, "Wybierz typ etykiety")
                    .AddValidation(frintUPSDefaultParcelType, () => frintUPSDefaultParcelType.EditValue == null, Shipping.Properties.Resources.cnsErrorParcelTypeNotSelected)
                    .AddValidation(frintUPSDefaultPackageType, () => frintUPSDefaultPackageType.EditValue == null, Shipping.Properties.Resources.cnsErrorPackageTypeNotSelected);

                vruUPSPayment.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsUPS.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.GLS == true)
            {
                // GLS needs label and proof-of-despatch paths, a proof-of-despatch type, a label
                // type and a default parcel type.
                vrcErrorProvider.AddValidation(frtxtGLSLabelCatalogPath, () => string.IsNullOrEmpty(frtxtGLSLabelCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                        .AddValidation(frtxtGLSProofOfDespatchCatalogPath, () => string.IsNullOrEmpty(frtxtGLSProofOfDespatchCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                        .AddValidation(frintGLSProofOfDespatchType, () => frintGLSProofOfDespatchType.EditValue == null, Shipping.Properties.Resources.GLSNoProofOfDespatchType)
                        .AddValidation(frintGLSLabelType, () => frintGLSLabelType.EditValue == null, Shipping.Properties.Resources.NoLabelType)
                        .AddValidation(frintGLSDefaultParcelType, () => frintGLSDefaultParcelType.EditValue == null, Shipping.Properties.Resources.cnsErrorParcelTypeNotSelected);

                vruGLSPaymentSettings.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsGLS.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.FedEx == true)
            {
                // FedEx needs a label path, a label type, a default parcel type and a package
                // type.
                vrcErrorProvider.AddValidation(frtxtFedExLabelCatalogPath, () => string.IsNullOrEmpty(frtxtFedExLabelCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                    .AddValidation(frintFedExLabelType, () => frintFedExLabelType.EditValue == null, Shipping.Properties.Resources.NoLabelType)
                    .AddValidation(frintFedExDefaultParcelType, () => frintFedExDefaultParcelType.EditValue == null, Shipping.Properties.Resources.cnsErrorParcelTypeNotSelected)
                    .AddValidation(frintFedExPackageType, () => frintFedExPackageType.EditValue == null, Shipping.Properties.Resources.cnsErrorPackageTypeNotSelected);

                vruFedExPaymentSettings.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsFedEx.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.InPost == true)
            {
                // InPost needs label and proof-of-despatch paths and a label type.
                vrcErrorProvider.AddValidation(frtxtInPostLabelCatalogPath, () => string.IsNullOrEmpty(frtxtInPostLabelCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                    .AddValidation(frtxtInPostProofOfDespatchCatalogPath, () => string.IsNullOrEmpty(frtxtInPostProofOfDespatchCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                    .AddValidation(frintInPostLabelType, () => frintInPostLabelType.EditValue == null, Shipping.Properties.Resources.NoLabelType);

                vruInPostPaymentSettings.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsInPost.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.DPD == true)
            {
                // Two rules are attached to the label type and two to the label format.
                // Convert.ToInt32 turns a null EditValue into 0, so the combination rules still
                // evaluate on empty lookups while the null rules report the missing value. The
                // label type Label, and the formats A6 or ThermalLabel, are flagged unless the
                // page format is Single. The default parcel type treats Lack the same as no
                // selection.
                vrcErrorProvider.AddValidation(frintLabelTypeDpd, () => frintLabelTypeDpd.EditValue == null, Shipping.Properties.Resources.DPDNoLabelType)
                    .AddValidation(frintLabelTypeDpd, () => Convert.ToInt32(frintLabelTypeDpd.EditValue) == (Int32)EDPDLabelType.Label && Convert.ToInt32(frintLabelPageFormatDpd.EditValue) != (Int32)EDPDLabelPageType.Single, Shipping.Properties.Resources.DPDIncorrectLabelType)
                    .AddValidation(frintLabelFormatDpd, () => frintLabelFormatDpd.EditValue == null, Shipping.Properties.Resources.DPDNoLabelFormat)
                    .AddValidation(frintLabelFormatDpd, () => (Convert.ToInt32(frintLabelFormatDpd.EditValue) == (Int32)EDPDLabelFormat.A6 || Convert.ToInt32(frintLabelFormatDpd.EditValue) == (Int32)EDPDLabelFormat.ThermalLabel) && Convert.ToInt32(frintLabelPageFormatDpd.EditValue) != (Int32)EDPDLabelPageType.Single, Shipping.Properties.Resources.DPDIncorrectLabelFormat)
                    .AddValidation(frintLabelPageFormatDpd, () => frintLabelPageFormatDpd.EditValue == null, Shipping.Properties.Resources.DPDNoLabelPageFormat)
                    .AddValidation(frintProtokolFormatDpd, () => frintProtokolFormatDpd.EditValue == null, Shipping.Properties.Resources.DPDNoProtocolFormat)
                    .AddValidation(frintProtocolPageFormatDpd, () => frintProtocolPageFormatDpd.EditValue == null, Shipping.Properties.Resources.DPDNoProtocolPageFormat)
                    .AddValidation(frtxtDPDLabelCatalogPath, () => String.IsNullOrEmpty(frtxtDPDLabelCatalogPath.Text), Shipping.Properties.Resources.DPDNoLabelCatalogPath)
                    .AddValidation(frtxtDPDProofOfDespatchCatalogPath, () => String.IsNullOrEmpty(frtxtDPDProofOfDespatchCatalogPath.Text), Shipping.Properties.Resources.DPDNoDocumentCatalogPath)
                    .AddValidation(frintDPDDefaultParcelType, () => frintDPDDefaultParcelType.EditValue == null || Convert.ToInt32(frintDPDDefaultParcelType.EditValue) == (Int64)Shipping.Utilities.DPD.Enumeration.E_DPDParcelType.Lack, Shipping.Properties.Resources.cnsErrorParcelTypeNotSelected)
                    .AddValidation(frintDPDDefaultPackageType, () => frintDPDDefaultPackageType.EditValue == null, Shipping.Properties.Resources.cnsErrorPackageTypeNotSelected);

                // The DPD payment and automatic-print user controls register their rules in the
                // shared provider.
                vruPaymentSettingsDPD.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsDPD.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.PEKAES == true)
            {
                // PEKAES requires both paths. Its parcel and package types count their Lack value
                // as unselected, compared through the Int64 enum casts.
                vrcErrorProvider.AddValidation(frtxtPEKAESLabelCatalogPath, () => String.IsNullOrEmpty(frtxtPEKAESLabelCatalogPath.Text), Shipping.Properties.Resources.PEKAESPathEmptyError)
                   .AddValidation(frtxtPEKAESProofOfDespatchCatalogPath, () => String.IsNullOrEmpty(frtxtPEKAESProofOfDespatchCatalogPath.Text), Shipping.Properties.Resources.PEKAESPathEmptyError)
                   .AddValidation(frintDefaultParcelTypePEKAES, () => frintDefaultParcelTypePEKAES.EditValue == null || Convert.ToInt32(frintDefaultParcelTypePEKAES.EditValue) == (Int64)ShippingCommon.Utilities.E_PEKAESShipmentType.Lack, Shipping.Properties.Resources.cnsErrorParcelTypeNotSelected)
                   .AddValidation(frintPackageTypePEKAES, () => frintPackageTypePEKAES.EditValue == null || Convert.ToInt32(frintPackageTypePEKAES.EditValue) == (Int64)Shipping.Utilities.PEKAES.Enumeration.E_PEKAESPackageType.Lack, Shipping.Properties.Resources.cnsErrorPackageTypeNotSelected);

                // PEKAES adds a third user control, the pick-up date, alongside payment and
                // automatic prints.
                vruPaymentSettingsPEKAES.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsPEKAES.CreateValidation(vrcErrorProvider);
                vruPickUpDatePEKAES.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.Ruch == true)
            {
                // Ruch requires both its label and proof-of-despatch catalog paths.
                vrcErrorProvider.AddValidation(frtxtRuchLabelCatalogPath, () => string.IsNullOrEmpty(frtxtRuchLabelCatalogPath.Text), Shipping.Properties.Resources.PEKAESPathEmptyError)
                   .AddValidation(frtxtRuchProofOfDespatchCatalogPath, () => string.IsNullOrEmpty(frtxtRuchProofOfDespatchCatalogPath.Text), Shipping.Properties.Resources.PEKAESPathEmptyError);

                vruPaymentSettingsRuch.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsRuch.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.CZL == true)
            {
                // CZL requires a label catalog path and a default parcel type.
                vrcErrorProvider.AddValidation(frtxtCZLLabelCatalogPath, () => string.IsNullOrEmpty(frtxtCZLLabelCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                                                  .AddValidation(frtxtDefaultParcelTypeCZL, () => frtxtDefaultParcelTypeCZL.EditValue == null, Shipping.Properties.Resources.cnsErrorParcelTypeNotSelected);

                vruPPLPaymentSettings.CreateValidation(vrcErrorProvider);
                vruAutomaticPrintsPPL.CreateValidation(vrcErrorProvider);
            }

            if (Cl_Common.Privileges.AllegroOne == true)
            {
                // AllegroOne requires a label path and a label size. The order id and Allegro
                // account rules call helper methods that return true when none of their own fields
                // are filled, and all three of these later messages are inline literals.
                vrcErrorProvider.AddValidation(frtxtAllegroOneLabelCatalogPath, () => string.IsNullOrEmpty(frtxtAllegroOneLabelCatalogPath.Text), Shipping.Properties.Resources.cnsErrorDirectory)
                                                  .AddValidation(frintAllegroOneLabelType, () => frintAllegroOneLabelType.EditValue == null, "Wybierz rozmiar etykiety")
                                                  .AddValidation(frintAllegroOneOrderIdOwnFieldNameFS, () => CheckIfAllegroOrderOwnFieldIsFilled(),"Przynajmniej jedno pole z Id zamówienia powinno być wypełnione")
                                                  .AddValidation(frtxtAllegroClientIdOwnFieldFS, () => CheckIfAllegroAccountOwnFieldIsFilled(),"Przynajmniej jedno pole z kontem Allegro powinno być wypełnione");
            }

            // The caller gets the same instance that the field now holds.
            return vrcErrorProvider;
        }

        /// <summary>
        /// Bind to the controls value.
        /// </summary>
        public override void BindToControls()
        {
            // The stored enum's integer value is used directly as the list index, so the item
            // order must match the enum numbering; a stored value of 2 selects the third item.
            frintDocumentGridDefaultAction.SelectedIndex = (Int32)Cl_Common.ShippingParameters.DocumentGridDefaultAction;

            // Courier fills use the same privilege gating as CreateValidation, so a disabled
            // courier's controls keep their designer defaults.
            if (Cl_Common.Privileges.DHL == true)
            {
                FillControlsFromParametersDHL();
            }

            if (Cl_Common.Privileges.PPL == true)
            {
                FillControlsFromParametersPPL();
            }

            if (Cl_Common.Privileges.UPS == true)
            {
                FillControlsFromParametersUPS();
            }

            if (Cl_Common.Privileges.GLS == true)
            {
                FillControlsFromParametersGLS();
            }

            if (Cl_Common.Privileges.FedEx == true)
            {
                FillControlsFromParametersFedEx();
            }

            if (Cl_Common.Privileges.InPost == true)
            {
                FillControlsFromParametersInPost();
            }

            if (Cl_Common.Privileges.DPD == true)
            {
                FillControlsFromParametersDPD();
            }

            if (Cl_Common.Privileges.PEKAES == true)
            {
                FillControlsFromParametersPEKAES();
            }

            if (Cl_Common.Privileges.Ruch == true)
            {
                FillControlsFromParametersRuch();
            }

            if (Cl_Common.Privileges.CZL == true)
            {
                FillControlsFromParametersCZL();
            }

            if (Cl_Common.Privileges.AllegroOne == true)
            {
                FillControlsFromParametersAllegroOne();
            }

            // The shared address, document type and printer controls are filled after all courier
            // sections.
            FillAddressSettingsControls();

            FillTypeOfDocument();
            FillPrinterControl();

            // The base implementation runs only after every control above has been filled.
            base.BindToControls();
        }

        #region DHL

        /// <summary>
        /// Loads the DHL package type, payment settings and automatic operation bindings from the
        /// stored parameters.
        /// </summary>
        private void FillControlsFromParametersDHL()
        {
            frintDHLDefaultPackageType.EditValue = Cl_Common.ShippingParameters.DHL_DefaultPackageType;
            // The presenter receives the DHL payment user control and the courier type, and fills
            // that control.
            this.Presenter.FillPaymentSettings(vruDHLPaymentSettings, Shipping.Application.Shared.Courier.Enumeration.ECourierType.DHL);
            vruAutomaticOperationDHL.Binder.BindToControl();
            // The eCas parameter controls are set invisible whenever DHL parameters are loaded.
            ChangeVisibilityOfeCasParameters(false);
        }

        #endregion DHL

        #region PPL

        /// <summary>
        /// Fills the PPL payment and automatic operation controls, then binds the cash-on-delivery
        /// list from the dictionaries.
        /// </summary>
        private void FillControlsFromParametersPPL()
        {
            this.Presenter.FillPaymentSettings(vruPPLPaymentSettings, Shipping.Application.Shared.Courier.Enumeration.ECourierType.PPL);
            vruAutomaticOperationPPL.Binder.BindToControl();
            // The dictionary list is reloaded into the shared DictionaryDataSource field on every
            // PPL fill.
            DictionaryDataSource = vrcDictionary.GetDictionaryList(false);
            // First throws InvalidOperationException if no dictionary has the PPL type. The Where
            // query is deferred, so the binding source enumerates the values whose xv_int1 equals
            // the CoD entry when it reads them.
            bsCoD.DataSource = DictionaryDataSource.First(y => y.xd_type == (Int32)Shipping.Utilities.E_DictionaryType.PPLDictionary).tb_dic_Value.Where(x => x.xv_int1 == (Int32)Shipping.Utilities.PPL.Enumeration.E_DictionaryPPL.CoD);
        }
        #endregion PPL

        #region UPS
        /// <summary>
        /// Fills the UPS payment user control through the presenter and binds the UPS automatic
        /// operation controls.
        /// </summary>
        private void FillControlsFromParametersUPS()
        {
            this.Presenter.FillPaymentSettings(vruUPSPayment, Shipping.Application.Shared.Courier.Enumeration.ECourierType.UPS);
            vruAutomaticOperationUPS.Binder.BindToControl();
        }
        #endregion UPS

        #endregion Methods
    }
}
