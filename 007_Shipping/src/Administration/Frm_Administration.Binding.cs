/*
 * Builds the form's parameter binding. One Cl_ParameterBinder over Cl_Common.ShippingParameters is
 * filled through chains of Bind calls, each pairing a form control with a parameter key, and is
 * then returned to the caller as an I_Bindable<Control>. Pairs shared by all carriers come first,
 * followed by the default document printer control. Each carrier section is added only when its
 * own flag on Cl_Common.Privileges is set, and each such section ends by handing the same binder
 * and parameter set to that carrier's automatic-prints control.
 */
using Shipping.Administration.Interface;
using ShippingCommon;
using ShippingCommon.Parameters;
using System.Web;
using System.Windows.Forms;
using elmeTia.Controls.Administration.PropertyBinder;

namespace Shipping.Administration
{
    public partial class Frm_Administration : elmeTia.Controls.Administration.View.Frm_BaseAdministration , I_Administration
    {
        #region Metody OVERIDE

        //--------------------------------------------------------------------------------------------- Bind
        public override elmeTia.Controls.Administration.PropertyBinder.I_Bindable<Control> Bind()
        {
            // Only one binder is created per call, and every later Bind chain and every
            // SetDefaultPrinterParameter call adds to it. Building it over
            // Cl_Common.ShippingParameters ties all the keys below to that one parameter set.
            // Calling Bind again creates a new binder rather than extending an earlier one, so the
            // result of each call stands on its own.
            Cl_ParameterBinder prmBinder = new Cl_ParameterBinder(Cl_Common.ShippingParameters);

            // Each Bind returns something that accepts the next Bind, so this whole block is one
            // expression ending at the semicolon. Keys are either string literals or constants
            // from Cl_ParameterName. A literal is used exactly as written, so changing one letter
            // pairs the control with a different parameter name. These pairs are added for every
            // combination of privileges, including one where no carrier flag is set. In this chain
            // the per-document suffixes are SI, SO, WS, BoS, MM and SR.
            prmBinder.Bind(frbitSaveOnlyParcelWaybillNumber, "pa_SaveOnlyParcelWaybillNumber")
                     .Bind(frbitSaveOnlyShipmentWaybillNumber, "pa_SaveOnlyShipmentWaybillNumber")
                     .Bind(frbitDocumentShipmentInformation, "pa_DocumentShipmentInformation")
                     .Bind(frintDocumentShipmentField, "pa_DocumentShipmentField")
                     .Bind(frbitShipmentOverwriteField, "pa_DocumentShipmentOverwriteField")
                     .Bind(frbitDocumentParcelInformation, "pa_DocumentParcelInformation")
                     .Bind(frintDocumentParcelField, "pa_DocumentParcelField")
                     .Bind(frbitParcelOverwriteField, "pa_DocumentParcelOverwriteField")
                     .Bind(frbitAutoWeightCalculation, "pa_AutoWeightCalculation")
                     .Bind(frbitAlltypeOfDocument, "pa_AllTypeOfDocument")
                     .Bind(frbitAskAboutCourier, "pa_AskAboutCourier")
                     .Bind(frintDocumentPeriod, "pa_DocumentPeriod")
                     .Bind(frintShipmentPeriod, "pa_ShipmentPeriod")
                     .Bind(frbitAddRecipentNameToCompanyName, "pa_AddRecipentNameToCompanyName")
                     .Bind(frbitRewriteTitleFromDocument, Cl_ParameterName.cnsRewriteParcelTitleFromDocument)
                     .Bind(frbitCopyWorkerData, "pa_CopyWorkerData")
                     .Bind(frbitUseDefaultParcelSize, "pa_UseDefaultParcelSize")
                     .Bind(frbitShipmentTracking, Cl_ParameterName.cnsShipmentTracking)
                     .Bind(frbitDocumentFlag, Cl_ParameterName.cnsShipmentFlag)
                     .Bind(frbitGetTemplateFromOwnField, Cl_ParameterName.cnsUseTemplateOnDocument)
                     .Bind(frintDefaultCourier, "pa_DefaultCourier")
                     .Bind(frintShipmentFlagOnSI, Cl_ParameterName.cnsShipmentFlagOnSI)
                     .Bind(frintShipmentFlagOnSO, Cl_ParameterName.cnsShipmentFlagOnSO)
                     .Bind(frintShipmentFlagOnWS, Cl_ParameterName.cnsShipmentFlagOnWS)
                     .Bind(frintShipmentFlagOnBoS, Cl_ParameterName.cnsShipmentFlagOnBoS)
                     .Bind(frintShipmentFlagOnMM, Cl_ParameterName.cnsShipmentFlagOnMM)
                     .Bind(frbitSetShipmentFlagOnSO, Cl_ParameterName.cnsSetShipmentFlagOnSO)
                     .Bind(frtxtShipmentTrackingOwnFieldOnSI, Cl_ParameterName.cnsShipmentTrackingOwnFieldOnSI)
                     .Bind(frtxtShipmentTrackingOwnFieldOnSO, Cl_ParameterName.cnsShipmentTrackingOwnFieldOnSO)
                     .Bind(frtxtShipmentTrackingOwnFieldOnWS, Cl_ParameterName.cnsShipmentTrackingOwnFieldOnWS)
                     .Bind(frtxtShipmentTrackingOwnFieldOnBoS, Cl_ParameterName.cnsShipmentTrackingOwnFieldOnBoS)
                     .Bind(frtxtShipmentTrackingOwnFieldOnMM, Cl_ParameterName.cnsShipmentTrackingOwnFieldOnMM)
                     .Bind(frintTemplateOwnFieldOnSI, Cl_ParameterName.cnsTemplateOnSI)
                     .Bind(frintTemplateOwnFieldOnBoS, Cl_ParameterName.cnsTemplateOnBoS)
                     .Bind(frintTemplateOwnFieldOnSO, Cl_ParameterName.cnsTemplateOnSO)
                     .Bind(frintTemplateOwnFieldOnWS, Cl_ParameterName.cnsTemplateOnWS)
                     .Bind(frintTemplateOwnFieldOnMM, Cl_ParameterName.cnsTemplateOnMM)
                     .Bind(frbitRewriteShipmentTrackingToSO, Cl_ParameterName.cnsRewriteShipmentTrackingToSO)
                     .Bind(frbitParcelOverwriteField, "pa_DocumentParcelOverwriteField")
                     .Bind(frbitCalculateCodValueByDocumentValue, "pa_CalculateCodValueByDocumentValue")
                     .Bind(frbitWarnIfNotAllPositionsInParcels, "pa_WarnIfNotAllPositionsInParcels")
                     .Bind(frbitWarnIfDocumentsHaveServices, "pa_WarnIfDocumentsHaveServices")
                     .Bind(frbitAllowToEmptyParcels, Cl_ParameterName.cnsAllowToEmptyParcels)
                     .Bind(frbitShowMessageAfterCODCalculation, Cl_ParameterName.cnsShowMessageAfterCODCalculation)
                     .Bind(frbitShowMessageAfterShipmentSaving, Cl_ParameterName.cnsShowMessageAfterShipmentSaving)
                     .Bind(frbitNoSummaryAfterSuccess, Cl_ParameterName.cnsNoSummaryAfterSuccess)
                     .Bind(frbitAskIfUseTemplateFromDocument, Cl_ParameterName.cnsAskIfUseTemplateFromDocument)
                     .Bind(frbitAskIfOrderCourier, Cl_ParameterName.cnsAskIfOrderCourier)
                     .Bind(frbitPrintPdfAsImage, "pa_PrintPdfAsImage")
                     .Bind(frbitAutoShipmentAfterSaveSO, Cl_ParameterName.cnsAutoShipmentAfterSaveSO)
                     .Bind(frbitAutoShipmentAfterSaveWS, Cl_ParameterName.cnsAutoShipmentAfterSaveWS)
                     .Bind(frbitAutoShipmentAfterSaveSI, Cl_ParameterName.cnsAutoShipmentAfterSaveSI)
                     .Bind(frbitAutoShipmentAfterSaveSR, Cl_ParameterName.cnsAutoShipmentAfterSaveSR)
                     .Bind(frbitAutoShipmentAfterSaveMM, Cl_ParameterName.cnsAutoShipmentAfterSaveMM)
                     .Bind(frtxtAllegroEmailOwnFieldSI, "pa_frtxtClientAllegroEmailOwnFieldSI")
                     .Bind(frtxtAllegroEmailOwnFieldSO, "pa_frtxtClientAllegroEmailOwnFieldSO")
                     .Bind(frtxtAllegroEmailOwnFieldWS, "pa_frtxtClientAllegroEmailOwnFieldWS")
                     .Bind(frtxtAllegroEmailOwnFieldSR, "pa_frtxtClientAllegroEmailOwnFieldSR")
                     .Bind(frtxtBaseLinkerAPIKey, Cl_ParameterName.cnsBaseLinkerAPIKey)
                     .Bind(frtxtBaseLinkerOrderIdentifierOwnFieldSI, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldSI)
                     .Bind(frtxtBaseLinkerOrderIdentifierOwnFieldSO, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldSO)
                     .Bind(frtxtBaseLinkerOrderIdentifierOwnFieldWS, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldWS)
                     .Bind(frtxtBaseLinkerOrderIdentifierOwnFieldRE, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldRE)
                     .Bind(frtxtBaseLinkerOrderIdentifierOwnFieldMM, Cl_ParameterName.cnsBaseLinkerOrderIdentifierOwnFieldMM)
                     .Bind(frbitSendShipmentNumberAfterNotificationToBaseLinker, Cl_ParameterName.cnsSendShipmentNumberAfterNotificationToBaseLinker)
                    .Bind(frbitIntegrationWithBaseLinker, Cl_ParameterName.cnsIntegrationWithBaseLinker);
            // The default document printer control gets the binder after the common chain and
            // before any carrier section, so whatever it adds is present whichever privileges are
            // set. Passing Cl_Common.ShippingParameters again keeps it on the same parameter set
            // the binder was built over.
            vruDefaultDocumentPrinter.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);

            #region DPD
            // Each carrier section is gated by its own flag on Cl_Common.Privileges. When the flag
            // is false, none of the section's controls is handed to the binder, so the returned
            // binder holds no pairs for them. The flags are checked independently, so any subset
            // of sections can be active. For example, with DPD set and PEKAES clear the binder
            // holds the common pairs, the default printer, the fifteen DPD pairs and the DPD
            // automatic-prints call, and the PEKAES block is skipped entirely.
            if (Cl_Common.Privileges.DPD)
            {
                // The DPD chain mixes path, type, flag and printer keys. Its four printer keys
                // (choose, printer, workstation-enable, workstation) follow the pattern that every
                // carrier below repeats with only the suffix changed, as in
                // pa_ChooseLabelPrinterDPD here and pa_ChooseLabelPrinterPEKAES in the next
                // section. frtxtDPDProofOfDespatchCatalogPath is paired with the plain key
                // pa_DocumentCatalogPath, which carries no DPD suffix.
                prmBinder.Bind(frtxtDPDLabelCatalogPath, "pa_DPDLabelCatalogPath")
                          .Bind(frtxtDPDProofOfDespatchCatalogPath, "pa_DocumentCatalogPath")
                          .Bind(frintDPDDefaultParcelType, "pa_DPDDefaultParcelType")
                          .Bind(frintDPDDefaultPackageType, "pa_DPDDefaultPackageType")
                          .Bind(frbitRewriteParcelContentFromDocumentDPD, "pa_RewriteParcelContentFromDocumentDPD")
                          .Bind(frintDPDInserZKNumberType, "pa_InsertZKNumberToDocNumberDPDType")
                          .Bind(frbitAllowDomesticPalletParcel, "pa_AllowDomesticPalletParcel")
                          .Bind(frbitAllowInternationalPalletParcel, "pa_AllowInternationalPalletParcel")
                          .Bind(frbitAutoCalculateDeclaredShipmentValueDPD, "pa_AutoCalculateDeclaredShipmentValueDPD")
                          .Bind(frbitDPDUseEmailAllgeroSmart, "pa_DPDUseEmailAllegroSmart")
                          .Bind(frintChoosePrinterDPD, "pa_ChooseLabelPrinterDPD")
                          .Bind(frtxtPrinterDPD, "pa_LabelPrinterDPD")
                          .Bind(frbitPrintWorkstationEnabledDPD, "pa_LabelPrinterWorkstationEnableDPD")
                          .Bind(frtxtPrinterWorkstationDPD, "pa_LabelPrinterWorkstationDPD")
                          .Bind(frbitInsertOriginalNumberDPD, "pa_InsertOriginalNumberToDocNumberDPD");

                // This call sits inside the flag check and after the DPD chain, so the DPD
                // automatic-prints control touches the binder only when the DPD section is active.
                // It gets the same binder and parameter set as the default printer call.
                vruAutomaticPrintsDPD.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }
            #endregion DPD

            #region PEKAES
            // This section is skipped whenever the PEKAES privilege is false. In that case none of
            // the eleven PEKAES keys is bound, and vruAutomaticPrintsPEKAES is never given the
            // binder.
            if (Cl_Common.Privileges.PEKAES)
            {
                // The indentation differs from the DPD block, but each Bind still adds one control
                // and key pair to the shared prmBinder. Several PEKAES keys use a pa_cns prefix or
                // a pa_PEKAES_ form with an underscore. They are plain literals passed as written,
                // not Cl_ParameterName constants.
                prmBinder.Bind(frtxtPEKAESLabelCatalogPath, "pa_PEKAESLabelPath")
                              .Bind(frtxtPEKAESProofOfDespatchCatalogPath, "pa_PEKAESDocumentPath")
                              .Bind(frintPackageTypePEKAES, "pa_PEKAESPackageType")
                              .Bind(frintDefaultParcelTypePEKAES, "pa_PEKAES_ParcelType")
                              .Bind(frbitPEKAESRewritePrimaryEmployeeRecipientData, "pa_cnsPEKAESRewirtePrimaryEmployeeRecipientData")
                              .Bind(frbitAutoCalculateShipmentValuePekaes, "pa_AutoCalculateDeclaredShipmentValuePekaes")
                              .Bind(frintChoosePrinterPEKAES, "pa_ChooseLabelPrinterPEKAES")
                              .Bind(frtxtPrinterPEKAES, "pa_LabelPrinterPEKAES")
                              .Bind(frbitPrintWorkstationEnabledPEKAES, "pa_LabelPrinterWorkstationEnablePEKAES")
                              .Bind(frtxtPrinterWorkstationPEKAES, "pa_LabelPrinterWorkstationPEKAES")
                              .Bind(frbitIncludeServicesInShipmentValuePEKAES, "pa_cnsIncludeServicesInShipmentValuePEKAES");

                // As in every carrier block, the automatic-prints call comes after all of the
                // section's pairs.
                vruAutomaticPrintsPEKAES.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }
            #endregion PEKAES

            #region Ruch
            // The Ruch section is gated like the other carriers. With the Ruch privilege off, the
            // fourteen Ruch pairs and the Ruch automatic-prints call are all left out.
            if (Cl_Common.Privileges.Ruch)
            {
                // The receiving-point keys come in two sets of four, default and alternative, with
                // one key per suffix SI, SO, WS and SR. Each control is paired with the key of the
                // same suffix. Adding a fifth suffix therefore needs a control and a key in both
                // sets.
                prmBinder.Bind(frtxtRuchLabelCatalogPath, "pa_RuchLabelPath")
                              .Bind(frtxtRuchProofOfDespatchCatalogPath, "pa_RuchProtocolPath")
                              .Bind(frtxtRuchOwnFieldDefaultReceivingPointSI, "pa_RuchOwnFieldDefaultReceivingPointSI")
                              .Bind(frtxtRuchOwnFieldDefaultReceivingPointSO, "pa_RuchOwnFieldDefaultReceivingPointSO")
                              .Bind(frtxtRuchOwnFieldDefaultReceivingPointWS, "pa_RuchOwnFieldDefaultReceivingPointWS")
                              .Bind(frtxtRuchOwnFieldDefaultReceivingPointSR, "pa_RuchOwnFieldDefaultReceivingPointSR")
                              .Bind(frtxtRuchOwnFieldAlternativeReceivingPointSI, "pa_RuchOwnFieldAlternativeReceivingPointSI")
                              .Bind(frtxtRuchOwnFieldAlternativeReceivingPointSO, "pa_RuchOwnFieldAlternativeReceivingPointSO")
                              .Bind(frtxtRuchOwnFieldAlternativeReceivingPointWS, "pa_RuchOwnFieldAlternativeReceivingPointWS")
                              .Bind(frtxtRuchOwnFieldAlternativeReceivingPointSR, "pa_RuchOwnFieldAlternativeReceivingPointSR")
                              .Bind(frintChoosePrinterRuch, "pa_ChooseLabelPrinterRuch")
                              .Bind(frtxtPrinterRuch, "pa_LabelPrinterRuch")
                              .Bind(frbitPrintWorkstationEnabledRuch, "pa_LabelPrinterWorkstationEnableRuch")
                              .Bind(frtxtPrinterWorkstationRuch, "pa_LabelPrinterWorkstationRuch");

                // The same binder is used, so Ruch printing settings end up in the result returned
                // at the end of the method.
                vruAutomaticPrintsRuch.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }
            #endregion Ruch

            #region InPost
            // InPost has the longest chain, forty-two pairs, and it is added only when
            // Cl_Common.Privileges.InPost is true. Some of its keys have no InPost in their name,
            // such as pa_SaveApiRequestDetails and pa_WaitTimeForStatusAfterNotification, yet this
            // method binds them only inside this check.
            if (Cl_Common.Privileges.InPost)
            {
                // The alternative box-machine keys are listed in the order SI, SO, BoS, WS, MM,
                // while the default ones are listed SI, SO, WS, BoS, MM. Each pairing comes from
                // the two arguments of its own call, not from its place in the list, so every
                // control still gets the key with its own suffix. The box-machine keys are spelled
                // OwnFiels and must stay that way to reach the same parameters.
                prmBinder.Bind(frtxtAllegroTransactionIdOwnFieldSI, "pa_InPostAllegroTransactionIdOwnFieldSI")
                             .Bind(frtxtAllegroTransactionIdOwnFieldSO, "pa_InPostAllegroTransactionIdOwnFieldSO")
                             .Bind(frtxtAllegroTransactionIdOwnFieldWS, "pa_InPostAllegroTransactionIdOwnFieldWS")
                             .Bind(frtxtAllegroTransactionIdOwnFieldSR, "pa_InPostAllegroTransactionIdOwnFieldSR")
                             .Bind(frtxtAllegroUserIdOwnFieldSI, "pa_InPostAllegroUserIdOwnFieldSI")
                             .Bind(frtxtAllegroUserIdOwnFieldSO, "pa_InPostAllegroUserIdOwnFieldSO")
                             .Bind(frtxtAllegroUserIdOwnFieldWS, "pa_InPostAllegroUserIdOwnFieldWS")
                             .Bind(frtxtAllegroUserIdOwnFieldSR, "pa_InPostAllegroUserIdOwnFieldSR")
                             .Bind(frtxtInPostLabelCatalogPath, "pa_InPostLabelDirectory")
                             .Bind(frintInPostLabelType, "pa_InPostLabelType")
                             .Bind(frtxtInPostProofOfDespatchCatalogPath, "pa_InPostDeliveryConfirmationDirectory")
                             .Bind(frintBoxMachineCount, "pa_InPostSearchBoxMachineNumber")
                             .Bind(frintBoxMachineSearchOption, "pa_InPostBoxMachineSearchOption")
                             .Bind(frintInPostDefaultParcelDimensionType, "pa_InPostDimensionParcelType")
                             .Bind(frtxtDefaultBoxMachineOwnFieldOnSI, "pa_InPostDefaultBoxMachineOwnFielsSI")
                             .Bind(frtxtDefaultBoxMachineOwnFieldOnSO, "pa_InPostDefaultBoxMachineOwnFielsSO")
                             .Bind(frtxtDefaultBoxMachineOwnFieldOnWS, "pa_InPostDefaultBoxMachineOwnFielsWS")
                             .Bind(frtxtDefaultBoxMachineOwnFieldOnBoS, "pa_InPostDefaultBoxMachineOwnFielsBoS")
                             .Bind(frtxtDefaultBoxMachineOwnFieldOnMM, "pa_InPostDefaultBoxMachineOwnFielsMM")
                             .Bind(frtxtAlternativeBoxMachineOwnFieldOnSI, "pa_InPostAlternativeBoxMachineOwnFielsSI")
                             .Bind(frtxtAlternativeBoxMachineOwnFieldOnSO, "pa_InPostAlternativeBoxMachineOwnFielsSO")
                             .Bind(frtxtAlternativeBoxMachineOwnFieldOnBoS, "pa_InPostAlternativeBoxMachineOwnFielsBoS")
                             .Bind(frtxtAlternativeBoxMachineOwnFieldOnWS, "pa_InPostAlternativeBoxMachineOwnFielsWS")
                             .Bind(frtxtAlternativeBoxMachineOwnFieldOnMM, "pa_InPostAlternativeBoxMachineOwnFielsMM")
                             .Bind(frintWaitTimeForStatusAfterNotification, "pa_WaitTimeForStatusAfterNotification")
                             .Bind(frbitRewriteReferenceNumberFromDocumentInPost, "pa_RewriteReferenceNumberFromDocumentInPost")
                             .Bind(frbitSetInsuranceValueInPost, "pa_SetInsuranceValueInPost")
                             .Bind(frintInPostInsertZKNumberType, "pa_InsertZKNumberToDocNumberInPostType")
                             .Bind(frbitInPostUseEmailAllgeroSmart, "pa_InPostUseEmailAllgeroSmart")
                             .Bind(frbitSetInsuranceWhenHigherThanInPost, "pa_SetInsuranceWhenHigherThanValueInPost")
                             .Bind(frbitValueOfInsuranceWhichShouldBeRewriteInPost, "pa_ValueOfInsuranceWhichShouldBeRewrite")
                             .Bind(frbitSaveLogDetailsInPost, "pa_SaveApiRequestDetails")
                             .Bind(frbitSaveLogToDBInPost, "pa_SaveApiRequestLogToDataBase")
                             .Bind(frbitSaveLogToEventLogInPost, "pa_SaveApiRequestLogToEventLog")
                             .Bind(frintChoosePrinterInPost, "pa_ChooseLabelPrinterInPost")
                             .Bind(frtxtPrinterInPost, "pa_LabelPrinterInPost")
                             .Bind(frbitPrintWorkstationEnabledInPost, "pa_LabelPrinterWorkstationEnableInPost")
                             .Bind(frtxtPrinterWorkstationInPost, "pa_LabelPrinterWorkstationInPost")
                             .Bind(frbitCancelWeekendDelivery, "pa_InPostCancelWeekendDelivery")
                             .Bind(frbitShowWarningDuringCancelingWeekendDelivery, "pa_InPostShowWarningDuringCancelingWeekendDelivery")
                             .Bind(frbitInsertOriginalNumberAsReferenceNumberInPost, "pa_InsertOriginalNumberToDocNumberInPost")
                             .Bind(frbitIncludeServicesInShipmentValueInPost, "pa_cnsIncludeServicesInShipmentValueInPost");

                // This runs only inside the InPost check, after its forty-two pairs, with the same
                // binder and parameter set as every other printer call.
                vruAutomaticPrintsInPost.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }
            #endregion InPost

            #region PPL
            // PPL pairs are added only under the PPL privilege. pa_BankAccount has no carrier
            // suffix, but it is bound only here, so with PPL off this method pairs no control with
            // it.
            if (Cl_Common.Privileges.PPL)
            {
                // frtxtPPLCodCatalogPath is the only PPL key taken from Cl_ParameterName. The
                // delivery-point keys use the suffix set FS, ZK, WZ, MM, PA rather than the SI,
                // SO, WS, BoS, MM set of the common chain. Each control's prefix matches its key's
                // suffix, for example frtxtFSPPLDeliveryPointOwnFieldName with
                // pa_PPLDeliveryPointOwnFieldNameFS.
                prmBinder.Bind(frtxtBankAccount, "pa_BankAccount")
                             .Bind(frtxtPPLName, "pa_PPL_Name")
                             .Bind(frintDefaultCoDMethod, "pa_PPL_DefaultCoDMethod")
                             .Bind(frtxtPPLNameCont, "pa_PPL_NameCont")
                             .Bind(frtxtPPLLabelCatalogPath, "pa_PPLAddressLabelDirectory")
                             .Bind(frbitSendPackageSet, "pa_PPLSendPackageSet")
                             .Bind(frintPPLParcelType, "pa_PPL_ParcelType")
                             .Bind(frtxtPPLCodCatalogPath, Cl_ParameterName.cnsCodLabelDirectory)
                             .Bind(frbitRewriteDescriptionFromDocumentPPL, "pa_RewriteDescriptionFromDocumentPPL")
                             .Bind(frintPPLInsertZKNumberType, "pa_InsertZKNumberToDocNumberPPLType")
                             .Bind(frbitAutoCalculateDeclaredShipmentValuePPL, "pa_AutoCalculateDeclaredShipmentValuePPL")
                             .Bind(frintChoosePrinterPPL, "pa_ChooseLabelPrinterPPL")
                             .Bind(frtxtPrinterPPL, "pa_LabelPrinterPPL")
                             .Bind(frbitPrintWorkstationEnabledPPL, "pa_LabelPrinterWorkstationEnablePPL")
                             .Bind(frtxtPrinterWorkstationPPL, "pa_LabelPrinterWorkstationPPL")
                             .Bind(frbitPPLUseEmailAllgeroSmart, "pa_PPLUseEmailAllgeroSmart")
                             .Bind(frbitInsertOriginalNumberPPL, "pa_InsertOriginalNumberToDocNumberPPL")
                             .Bind(frtxtFSPPLDeliveryPointOwnFieldName, "pa_PPLDeliveryPointOwnFieldNameFS")
                             .Bind(frtxtZKPPLDeliveryPointOwnFieldName, "pa_PPLDeliveryPointOwnFieldNameZK")
                             .Bind(frtxtWZPPLDeliveryPointOwnFieldName, "pa_PPLDeliveryPointOwnFieldNameWZ")
                             .Bind(frtxtMMPPLDeliveryPointOwnFieldName, "pa_PPLDeliveryPointOwnFieldNameMM")
                             .Bind(frtxtPAPPLDeliveryPointOwnFieldName, "pa_PPLDeliveryPointOwnFieldNamePA");

                // PPL automatic prints get the binder after all twenty-two PPL pairs have been
                // added.
                vruAutomaticPrintsPPL.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }
            #endregion PPL

            #region UPS
            // Gated by Cl_Common.Privileges.UPS. Fourteen UPS pairs follow.
            if (Cl_Common.Privileges.UPS)
            {
                // UPS uses separate keys for the label and COD paths and separate parcel-type and
                // package-type keys. The last key, pa_cnsFillAttentionNameByRestOfCustomerName,
                // has a pa_cns prefix but is still a literal string, not a Cl_ParameterName
                // constant.
                prmBinder.Bind(frtxtUPSLabelCatalogPath, "pa_UPSLabelDirectory")
                           .Bind(frtxtUPSCodCatalogPath, "pa_UPS_CodPath")
                           .Bind(frintUPSLabelType, "pa_UPSLabelType")
                           .Bind(frintUPSDefaultParcelType, "pa_UPS_ParcelType")
                           .Bind(frintUPSDefaultPackageType, "pa_UPSDefaultPackageType")
                           .Bind(frbitRewriteDescriptionFromDocumentUPS, "pa_RewriteDescriptionFromDocumentUPS")
                           .Bind(frintUPSInsertZKNumberType, "pa_InsertZKNumberToDocNumberUPSType")
                           .Bind(frbitAutoCalculateDeclaredPackagesValueUPS, "pa_AutoCalculateDeclaredPackagesValueUPS")
                           .Bind(frintChoosePrinterUPS, "pa_ChooseLabelPrinterUPS")
                           .Bind(frtxtPrinterUPS, "pa_LabelPrinterUPS")
                           .Bind(frbitPrintWorkstationEnabledUPS, "pa_LabelPrinterWorkstationEnableUPS")
                           .Bind(frtxtPrinterWorkstationUPS, "pa_LabelPrinterWorkstationUPS")
                           .Bind(frbitInsertOriginalNumberUPS, "pa_InsertOriginalNumberToDocNumberUPS")
                            .Bind(frbitFillAttentionNameByRestOfCustomerName, "pa_cnsFillAttentionNameByRestOfCustomerName");

                // This call is placed after the UPS chain and inside its check, like the other
                // carriers.
                vruAutomaticPrintsUPS.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }
            #endregion UPS

            #region FedEx
            // FedEx is gated by its own privilege flag and adds thirty-eight pairs, most of them
            // one key per service option.
            if (Cl_Common.Privileges.FedEx)
            {
                // Each FedEx service option has its own key, so a new option needs one more
                // control and one more Bind link in this chain.
                // frtxtRewriteValueWhenHigherThanValueFedEx holds the threshold under its own key,
                // separate from the flag bound to pa_SetInsuranceWhenHigherThanValueFedEx just
                // above it. frbitInsertZkNumberFedEx is paired with
                // pa_InsertOriginalNumberToDocNumberFedEx.
                prmBinder.Bind(frtxtFedExLabelCatalogPath, "pa_FedExLabelDirectory")
                       .Bind(frintFedExLabelType, "pa_FedExLabelType")
                       .Bind(frintFedExDefaultParcelType, "pa_FedEx_ParcelType")
                       .Bind(frbitFedExCashPayment, "pa_FedExSenderCashPayment")
                       .Bind(frbitFedExCod, "pa_FedExCod")
                       .Bind(frtxtFedExCourierNumber, "pa_FedExCourierNumber")
                       .Bind(frbitFedExDeliveryBetweenHours, "pa_FedExDeliveryBetweenHours")
                       .Bind(frbitFedExDeliveryOnSaturday, "pa_FedExDeliveryOnSaturday")
                       .Bind(frbitFedExDeliveryToHour, "pa_FedExDeliveryToHour")
                       .Bind(frbitFedExDeliveryToRecipient, "pa_FedExDeliveryToRecipient")
                       .Bind(frbitFedExEmailProofOfDelivery, "pa_FedExSenderEmailProofOfDelivery")
                       .Bind(frbitFedExEmailSendConfirmation, "pa_FedExEmailSendConfirmation")
                       .Bind(frbitFedExDeliveryToPrivatePerson, "pa_FedExDeliveryToPrivatePerson")
                       .Bind(frbitFedExDeliveryToCommercialNetwork, "pa_FedExDeliveryToCommercialNetwork")
                       .Bind(frbitFedExOtherPayer, "pa_FedExOtherPayer")
                       .Bind(frbitFedExPalletsReturn, "pa_FedExPalletsReturn")
                       .Bind(frbitFedExReturnCopyOfTheConsignmentNote, "pa_FedExSenderReturnCopyOfConsignmentNote")
                       .Bind(frbitFedExReturnDocument, "pa_FedExSenderReturnDocuments")
                       .Bind(frbitFedExSmsService, "pa_FedExSmsService")
                       .Bind(frbitFedExInsurance, "pa_FedExInsurance")
                       .Bind(frintFedExPackageType, "pa_FedExPackageType")
                       .Bind(frbitFedExCarryIn, "pa_FedExCarryIn")
                       .Bind(frbitFedExCarryOut, "pa_FedExCarryOut")
                       .Bind(frbitFedExPickUpLoad, "pa_FedExPickUpLoad")
                       .Bind(frbitFedExPickUpUnload, "pa_FedExPickUpUnload")
                       .Bind(frbitFedExCourierCall, "pa_FedExCourierCall")
                       .Bind(frbitRewriteRemarksFromDocumentFedEx, "pa_RewriteRemarksFromDocumentFedEx")
                       .Bind(frbitSetInsuranceValueFedEx, "pa_SetValueToInsuranceFedEx")
                       .Bind(frintFedExInsertZKNumberType, "pa_InsertZKNumberToDocNumberFedExType")
                       .Bind(frbitSetInsuranceWhenHigherThanFedEx, "pa_SetInsuranceWhenHigherThanValueFedEx")
                       .Bind(frtxtRewriteValueWhenHigherThanValueFedEx, "pa_ValueOfInsuranceWhichShouldBeRewriteFedEx")
                       .Bind(frintChoosePrinterFedEx, "pa_ChooseLabelPrinterFedEx")
                       .Bind(frtxtPrinterFedEx, "pa_LabelPrinterFedEx")
                       .Bind(frbitPrintWorkstationEnabledFedEx, "pa_LabelPrinterWorkstationEnableFedEx")
                       .Bind(frtxtPrinterWorkstationFedEx, "pa_LabelPrinterWorkstationFedEx")
                       .Bind(frbitInsertZkNumberFedEx, "pa_InsertOriginalNumberToDocNumberFedEx")
                       .Bind(frbitIncludeServicesInShipmentValueFedEx, "pa_cnsIncludeServicesInShipmentValueFedEx")
                       .Bind(frbitSetInsuranceWhenCodFedEx, "pa_SetInsuranceWhenCodFedEx");

                // The FedEx region ends after a blank line, but this printer call is still inside
                // the privilege check.
                vruAutomaticPrintsFedEx.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }

            #endregion FedEx

            #region DHL
            // DHL adds thirty-five pairs, only when Cl_Common.Privileges.DHL is true.
            if (Cl_Common.Privileges.DHL)
            {
                // DHL binds its reception window through two frtime controls, plus separate export
                // and import directory keys. It then adds three groups of five per-suffix keys
                // (post number, delivery point and post code), each on FS, ZK, WZ, PA and MM. The
                // key pa_IncludeServicesInShipmentValue has no DHL suffix here, unlike the CZL and
                // Allegro keys further down.
                prmBinder.Bind(frtxtDHLExportXML, "pa_DHLExportDirectory")
                           .Bind(frtxtDHLImportXML, "pa_DHLImportDirectory")
                           .Bind(frintDHLParcelType, "pa_DHL_ParcelType")
                           .Bind(frtxtDHLLabelCatalogPath, "pa_DHLLabelDirectory")
                           .Bind(frintDHLLabelType, "pa_DHLLabelType")
                           .Bind(frtimeDHLReceptionFrom, "pa_DHLReceptionFrom")
                           .Bind(frtimeDHLReceptionTo, "pa_DHLReceptionTo")
                           .Bind(frbitRewriteContentFromDocumentDHL, "pa_RewriteContentFromDocumentDHL")
                           .Bind(frbitIncludeServicesInShipmentValueDHL, "pa_IncludeServicesInShipmentValue")
                           .Bind(frbitDHLNotifyReceiverOfShipmentAcceptance, "pa_DHLNotifyReceiverOfShipmentAcceptance")
                           .Bind(frbitDHLShipRestrictionCheck, "pa_DHLSkipRestrictionCheck")
                           .Bind(frintSetInsuranceValueDHL, "pa_SetInsuranceValueDHL")
                           .Bind(frintDHLInsertZKNumberType, "pa_InsertZKNumberToDocNumberDHLType")
                           .Bind(frbitSetInsuranceWhenHigherThanDHL, "pa_SetInsuranceWhenHigherThanValueDHL")
                           .Bind(frbitValueOfInsuranceWhenHigherThanValueDHL, "pa_ValuOfInsuranceWhenHigherThanValueDHL")
                           .Bind(frintChoosePrinterDHL, "pa_ChooseLabelPrinterDHL")
                           .Bind(frtxtPrinterDHL, "pa_LabelPrinterDHL")
                           .Bind(frbitPrintWorkstationEnabledDHL, "pa_LabelPrinterWorkstationEnableDHL")
                           .Bind(frtxtPrinterWorkstationDHL, "pa_LabelPrinterWorkstationDHL")
                           .Bind(frbitInsertOriginalNumberDHL, "pa_InsertOriginalNumberToDocNumberDHL")
                           .Bind(frtxtFSDHLPostNummerOwnFieldName, "pa_DHLPostNummerOwnFieldFSName")
                           .Bind(frtxtZKDHLPostNummerOwnFieldName, "pa_DHLPostNummerOwnFieldZKName")
                           .Bind(frtxtWZDHLPostNummerOwnFieldName, "pa_DHLPostNummerOwnFieldWZName")
                           .Bind(frtxtPADHLPostNummerOwnFieldName, "pa_DHLPostNummerOwnFieldPAName")
                           .Bind(frtxtMMDHLPostNummerOwnFieldName, "pa_DHLPostNummerOwnFieldMMName")
                           .Bind(frtxtFSDHLDeliveryPointOwnFieldName, "pa_DHLDeliveryPointOwnFieldFSName")
                           .Bind(frtxtZKDHLDeliveryPointOwnFieldName, "pa_DHLDeliveryPointOwnFieldZKName")
                           .Bind(frtxtWZDHLDeliveryPointOwnFieldName, "pa_DHLDeliveryPointOwnFieldWZName")
                           .Bind(frtxtPADHLDeliveryPointOwnFieldName, "pa_DHLDeliveryPointOwnFieldPAName")
                           .Bind(frtxtMMDHLDeliveryPointOwnFieldName, "pa_DHLDeliveryPointOwnFieldMMName")
                           .Bind(frtxtPostCodeDHLDEFS, "pa_cnsPostCodeDHLDEFS")
                           .Bind(frtxtPostCodeDHLDEZK, "pa_cnsPostCodeDHLDEZK")
                           .Bind(frtxtPostCodeDHLDEWZ, "pa_cnsPostCodeDHLDEWZ")
                           .Bind(frtxtPostCodeDHLDEPA, "pa_cnsPostCodeDHLDEPA")
                           .Bind(frtxtPostCodeDHLDEMM, "pa_cnsPostCodeDHLDEMM");

                // The DHL automatic-prints control gets the binder only after all thirty-five DHL
                // pairs are in place.
                vruAutomaticPrintsDHL.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }
            #endregion DHL

            #region GLS
            // GLS pairs, twenty-two of them, are added only under the GLS privilege.
            if (Cl_Common.Privileges.GLS)
            {
                // GLS has two number-type settings: pa_InsertZKNumberToDocNumberGLSType for the
                // parcel content and pa_InsertZKNumberToNoteDocNumberGLS for the shipment note,
                // each next to its own rewrite flag. Parcel-shop keys use SI, SO, WS, SR and MM.
                // The WS key is paired with frtxtWSSalesOrderOwnFieldName, whose name differs from
                // its siblings, but the key given in the call decides which parameter it reaches.
                prmBinder.Bind(frtxtGLSLabelCatalogPath, "pa_GLSLabelDirectory")
                      .Bind(frintGLSLabelType, "pa_GLSLabelType")
                      .Bind(frintGLSProofOfDespatchType, "pa_GLSProofOfDespatchType")
                      .Bind(frtxtGLSProofOfDespatchCatalogPath, "pa_GLSProofOfDespatchDirectory")
                      .Bind(frbitGLSRewriteSenderData, "pa_GLSRewriteSenderData")
                      .Bind(frintGLSDefaultParcelType, "pa_GLS_ParcelType")
                      .Bind(frbitSetPostingDateToNextWorkDayGLS, "pa_SetPostingDateToNextWorkDayGLS")
                      .Bind(frbitGLSUseEmailAllgeroSmart, "pa_GLSUseEmailAllgeroSmart")
                      .Bind(frintChoosePrinterGLS, "pa_ChooseLabelPrinterGLS")
                      .Bind(frtxtPrinterGLS, "pa_LabelPrinterGLS")
                      .Bind(frbitPrintWorkstationEnabledGLS, "pa_LabelPrinterWorkstationEnableGLS")
                      .Bind(frtxtPrinterWorkstationGLS, "pa_LabelPrinterWorkstationGLS")
                      .Bind(frbitRewriteShipmentNoteFromDocumentGLS, "pa_RewriteShipmentNoteFromDocumentGLS")
                      .Bind(frintGLSInsertZKNumberTypeToParcelContent, "pa_InsertZKNumberToDocNumberGLSType")
                      .Bind(frbitRewriteParcelContentFromDocumentGLS, "pa_RewriteParcelContentFromDocumentGLS")
                      .Bind(frintGLSInzertZKTypeToShipmentNote, "pa_InsertZKNumberToNoteDocNumberGLS")
                      .Bind(frtxtSIParcelShopOwnFieldName, "pa_GLSParcelShopOwnFieldNameSI")
                      .Bind(frtxtSOParcelShopOwnFieldName, "pa_GLSParcelShopOwnFieldNameSO")
                      .Bind(frtxtWSSalesOrderOwnFieldName, "pa_GLSParcelShopOwnFieldNameWS")
                      .Bind(frtxtSRPArcelShopOwnFieldName, "pa_GLSParcelShopOwnFieldNameSR")
                      .Bind(frtxtMMParcelShopOwnFieldName, "pa_GLSParcelShopOwnFieldNameMM")
                      .Bind(frbitInsertOriginalNumberAsPackageContentGLS, "pa_InsertOriginalNumberToDocNumberGLS");

                // This follows the GLS chain inside the same check, with the shared binder and
                // parameter set.
                vruAutomaticPrintsGLS.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }
            #endregion GLS

            #region CENTRALA POCZTOWA
            // This block is gated by Cl_Common.Privileges.CZL and adds seventeen pairs.
            if (Cl_Common.Privileges.CZL)
            {
                // CZL keeps the common printer key pattern (pa_ChooseLabelPrinterCZL,
                // pa_LabelPrinterCZL, pa_LabelPrinterWorkstationEnableCZL,
                // pa_LabelPrinterWorkstationCZL), but with differently named controls such as
                // frintCZLPrintType and frbitCZLDifferentPrinterOnActualPC. The insurance
                // threshold is the only frdec control in the method. The point keys use FS, ZK,
                // WZ, MM and PA.
                prmBinder.Bind(frtxtDefaultParcelTypeCZL, "pa_CZLDefaultParcelSize")
                      .Bind(frtxtCZLLabelCatalogPath, "pa_CZLLabelCatalogPath")
                      .Bind(frbitCZLShipmentDescriptionAsDocumentNumber, "pa_CZLShipmentDescriptionAsDocumentNumber")
                      .Bind(frintCZLDocumentNumberType, "pa_CZLDocumentNumberType")
                      .Bind(frbitCZLAutomaticFillInsurance, "pa_CZLAutomaticFillInsurance")
                      .Bind(frbitCZLAutomaticFillInsuranceWhenMoreThan, "pa_CZLAutomaticFillInsuranceWhenMoreThan")
                      .Bind(frdecCZLFillInsuraceMoreThanValue, "pa_CZLFillInsuraceMoreThanValue")
                      .Bind(frtxtCZLPointOwnFieldFS, "pa_CZLPointOwnFieldFS")
                      .Bind(frtxtCZLPointOwnFieldZK, "pa_CZLPointOwnFieldZK")
                      .Bind(frtxtCZLPointOwnFieldWZ, "pa_CZLPointOwnFieldWZ")
                      .Bind(frtxtCZLPointOwnFieldMM, "pa_CZLPointOwnFieldMM")
                      .Bind(frtxtCZLPointOwnFieldPA, "pa_CZLPointOwnFieldPA")
                      .Bind(frbitIncludeServicesInShipmentValueCZL, "pa_IncludeServicesInShipmentValueCZL")
                      .Bind(frintCZLPrintType, "pa_ChooseLabelPrinterCZL")
                      .Bind(frtxtCZLPrinterName, "pa_LabelPrinterCZL")
                      .Bind(frbitCZLDifferentPrinterOnActualPC, "pa_LabelPrinterWorkstationEnableCZL")
                      .Bind(frtxtCZLWorkstationPrinterName, "pa_LabelPrinterWorkstationCZL");

                // The control is named vruCZLAutomaticPrints instead of following the
                // vruAutomaticPrints prefix of the other carriers. It is still called with the
                // same binder and parameter set.
                vruCZLAutomaticPrints.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);
            }
            #endregion CENTRALA POCZTOWA
            #region ALLEGROONE
            // The AllegroOne block adds twenty-four pairs when its privilege flag is set. It is
            // the last gated section before the return.
            if (Cl_Common.Privileges.AllegroOne)
            {
                // Three groups of five per-suffix keys (order id, receiving point, client id) come
                // first, all on FS, ZK, WZ, MM and PA. The order-id and receiving-point groups are
                // bound through frint controls, while the client-id group uses frtxt controls. The
                // printer keys again follow the common pattern with an AllegroOne suffix.
                prmBinder.Bind(frintAllegroOneOrderIdOwnFieldNameFS, "pa_AllegroOneOrderIdOwnFieldNameFS")
                         .Bind(frintAllegroOneOrderIdOwnFieldNameZK, "pa_AllegroOneOrderIdOwnFieldNameZK")
                         .Bind(frintAllegroOneOrderIdOwnFieldNameWZ, "pa_AllegroOneOrderIdOwnFieldNameWZ")
                         .Bind(frintAllegroOneOrderIdOwnFieldNameMM, "pa_AllegroOneOrderIdOwnFieldNameMM")
                         .Bind(frintAllegroOneOrderIdOwnFieldNamePA, "pa_AllegroOneOrderIdOwnFieldNamePA")
                         .Bind(frintReceivingPointAllegroOneFS, "pa_ReceivingPointAllegroOneFS")
                         .Bind(frintReceivingPointAllegroOneZK, "pa_ReceivingPointAllegroOneZK")
                         .Bind(frintReceivingPointAllegroOneWZ, "pa_ReceivingPointAllegroOneWZ")
                         .Bind(frintReceivingPointAllegroOneMM, "pa_ReceivingPointAllegroOneMM")
                         .Bind(frintReceivingPointAllegroOnePA, "pa_ReceivingPointAllegroOnePA")
                         .Bind(frtxtAllegroClientIdOwnFieldFS, "pa_AllegroClientIdOwnFieldFS")
                         .Bind(frtxtAllegroClientIdOwnFieldZK, "pa_AllegroClientIdOwnFieldZK")
                         .Bind(frtxtAllegroClientIdOwnFieldWZ, "pa_AllegroClientIdOwnFieldWZ")
                         .Bind(frtxtAllegroClientIdOwnFieldMM, "pa_AllegroClientIdOwnFieldMM")
                         .Bind(frtxtAllegroClientIdOwnFieldPA, "pa_AllegroClientIdOwnFieldPA")
                         .Bind(frtxtAllegroOneLabelCatalogPath, "pa_AllegroOneLabelCatalogPath")
                         .Bind(frintAllegroOneLabelType, "pa_AllegroOneLabelType")
                         .Bind(frintAllegroOnePrintType, "pa_ChooseLabelPrinterAllegroOne")
                         .Bind(frtxtAllegroOnePrinterName, "pa_LabelPrinterAllegroOne")
                         .Bind(frbitAllegroONeDifferentPrinterOnActualPC, "pa_LabelPrinterWorkstationEnableAllegroOne")
                         .Bind(frtxtAllegroOneWorkstationPrinterName, "pa_LabelPrinterWorkstationAllegroOne")
                         .Bind(frbitDocumentNumberAsReferenceAllegro, "pa_RewriteReferenceNumberFromDocumentAllegroOne")
                         .Bind(frintAllegroDocumentNumberType, "pa_InsertZKNumberToDocNumberAllegroOneType")
                         .Bind(frbitIncludeServicesInShipmentValueAllegro, "pa_IncludeServicesInShipmentValueAllegro");

                // This is the last use of the binder before it is returned, and it happens only
                // inside the AllegroOne check.
                vruAllegroOneAutomaticPrints.SetDefaultPrinterParameter(prmBinder, Cl_Common.ShippingParameters);


            }
            #endregion ALLEGROONE
            // The binder is returned after every gated section has had its turn. With no carrier
            // privilege set, it holds only the common pairs and whatever the default document
            // printer control added. The caller receives this same object, typed as
            // I_Bindable<Control>.
            return prmBinder;
        }

        #endregion Metody OVERIDE

    }
}
