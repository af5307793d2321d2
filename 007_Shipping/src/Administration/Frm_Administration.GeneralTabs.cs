/*
 * Sets up part of the administration form: it freezes the layout of many editors, orders the
 * settings tabs, wires their events, and configures the binding sources and the editors on the
 * general and own-field tabs.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Shipping.Administration.Interface;
using Shipping.Context;
using Shipping.OwnField.Enum;
using Shipping.Utilities;
using System.Diagnostics.CodeAnalysis;

namespace Shipping.Administration {
    public partial class Frm_Administration : elmeTia.Controls.Administration.View.Frm_BaseAdministration, I_Administration
    {
		/// <summary>
		/// Each image-options object and the four appearance objects after it configure one Delete
		/// button on a lookup editor.
		/// </summary>
		private void InitializeComponentPart3()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPPLName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPPLNameCont.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcPPLSettings)).BeginInit();
			this.gpcPPLSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frbitInsertOriginalNumberPPL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintPPLInsertZKNumberType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitAutoCalculateDeclaredShipmentValuePPL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitRewriteDescriptionFromDocumentPPL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitRewriteTitleFromDocument.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPPLCodCatalogPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitSendPackageSet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPPLLabelCatalogPath.Properties)).BeginInit();
			this.tabPrintSettingsPPL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsPPL)).BeginInit();
			this.tbcPrinterSettingsPPL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationPPL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledPPL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterPPL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterPPL.Properties)).BeginInit();
			this.PPLDeliveryPoints.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
			this.groupControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtMMPPLDeliveryPointOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPAPPLDeliveryPointOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtWZPPLDeliveryPointOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtZKPPLDeliveryPointOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtFSPPLDeliveryPointOwnFieldName.Properties)).BeginInit();
			this.tabDHL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabDHLGroup)).BeginInit();
			this.tabDHLGroup.SuspendLayout();
			this.tabDHLMainSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcDeliveriesMethods)).BeginInit();
			this.gpcDeliveriesMethods.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcDHLDefaultParcelSettings)).BeginInit();
			this.gpcDHLDefaultParcelSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintDHLDefaultPackageType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintDHLParcelType.Properties)).BeginInit();
			this.tabDHLAutomaticOperation.SuspendLayout();
			this.tabDHLSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcDHLSettings)).BeginInit();
			this.gpcDHLSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frbitInsertOriginalNumberDHL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitSetInsuranceWhenHigherThanDHL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitValueOfInsuranceWhenHigherThanValueDHL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintSetInsuranceValueDHL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitDHLShipRestrictionCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitDHLNotifyReceiverOfShipmentAcceptance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitIncludeServicesInShipmentValueDHL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitRewriteContentFromDocumentDHL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtimeDHLReceptionTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtimeDHLReceptionFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtDHLLabelCatalogPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintDHLLabelType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintDHLInsertZKNumberType.Properties)).BeginInit();
			this.tabDHLSettingsCD.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl23)).BeginInit();
			this.groupControl23.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPostCodeDHLDEMM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPostCodeDHLDEPA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPostCodeDHLDEWZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPostCodeDHLDEZK.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPostCodeDHLDEFS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcDHLSendToGermany)).BeginInit();
			this.gpcDHLSendToGermany.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtMMDHLPostNummerOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPADHLPostNummerOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtWZDHLPostNummerOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtZKDHLPostNummerOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtFSDHLPostNummerOwnFieldName.Properties)).BeginInit();
			this.IntegracjaeCas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcDHLeCasXMLFileCatalogs)).BeginInit();
			this.gpcDHLeCasXMLFileCatalogs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtDHLImportXML.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtDHLExportXML.Properties)).BeginInit();
			this.tabDHLPrinterSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcPrinterSettingsDHL)).BeginInit();
			this.tbcPrinterSettingsDHL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterWorkstationDHL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitPrintWorkstationEnabledDHL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPrinterDHL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintChoosePrinterDHL.Properties)).BeginInit();
			this.tabDHLDeliveryPoints.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl22)).BeginInit();
			this.groupControl22.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtMMDHLDeliveryPointOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtPADHLDeliveryPointOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtWZDHLDeliveryPointOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtZKDHLDeliveryPointOwnFieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtFSDHLDeliveryPointOwnFieldName.Properties)).BeginInit();
			this.tabMessages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcMessages)).BeginInit();
			this.gpcMessages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frbitAskIfOrderCourier.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitAskIfUseTemplateFromDocument.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitNoSummaryAfterSuccess.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitShowMessageAfterShipmentSaving.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitShowMessageAfterCODCalculation.Properties)).BeginInit();
			this.tabAllegro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl20)).BeginInit();
			this.groupControl20.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroEmailOwnFieldSI.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroEmailOwnFieldSR.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroEmailOwnFieldSO.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroEmailOwnFieldWS.Properties)).BeginInit();
			this.tabBaselinker.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcBaseLinkerIntegrationParameters)).BeginInit();
			this.gpcBaseLinkerIntegrationParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frbitIntegrationWithBaseLinker.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcShipmentData)).BeginInit();
			this.gpcShipmentData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frbitSendShipmentNumberAfterNotificationToBaseLinker.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcBaselinkerParameters)).BeginInit();
			this.gpcBaselinkerParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtBaseLinkerAPIKey.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcBaselinkerOrderNumber)).BeginInit();
			this.gpcBaselinkerOrderNumber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtBaseLinkerOrderIdentifierOwnFieldMM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtBaseLinkerOrderIdentifierOwnFieldSI.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtBaseLinkerOrderIdentifierOwnFieldRE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtBaseLinkerOrderIdentifierOwnFieldSO.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtBaseLinkerOrderIdentifierOwnFieldWS.Properties)).BeginInit();
			this.tabCzechlogistik.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabCZLGroup)).BeginInit();
			this.tabCZLGroup.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl19)).BeginInit();
			this.groupControl19.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcCZLDefaultShipmentSettings)).BeginInit();
			this.gpcCZLDefaultShipmentSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtDefaultParcelTypeCZL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsCZLPackageType)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			this.xtraTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcCZLSettings)).BeginInit();
			this.gpcCZLSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frbitIncludeServicesInShipmentValueCZL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitCZLAutomaticFillInsuranceWhenMoreThan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frdecCZLFillInsuraceMoreThanValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitCZLAutomaticFillInsurance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintCZLDocumentNumberType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitCZLShipmentDescriptionAsDocumentNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtCZLLabelCatalogPath.Properties)).BeginInit();
			this.xtraTabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcPringCZLSetting)).BeginInit();
			this.gpcPringCZLSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtCZLWorkstationPrinterName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitCZLDifferentPrinterOnActualPC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtCZLPrinterName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintCZLPrintType.Properties)).BeginInit();
			this.tabCZLOwnFields.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtCZLPointOwnFieldMM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtCZLPointOwnFieldPA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtCZLPointOwnFieldWZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtCZLPointOwnFieldZK.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtCZLPointOwnFieldFS.Properties)).BeginInit();
			this.tabAllegroOne.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabAllegroOneSettings)).BeginInit();
			this.tabAllegroOneSettings.SuspendLayout();
			this.tabAllegroOneOwnFieldsCd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcAllegroOneOrderId)).BeginInit();
			this.gpcAllegroOneOrderId.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintAllegroOneOrderIdOwnFieldNameMM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintAllegroOneOrderIdOwnFieldNamePA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintAllegroOneOrderIdOwnFieldNameWZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintAllegroOneOrderIdOwnFieldNameZK.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintAllegroOneOrderIdOwnFieldNameFS.Properties)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
			this.groupControl6.SuspendLayout();
			this.xtraTabPage6.SuspendLayout();
			this.xtraTabPage7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcAllegroOneSettings)).BeginInit();
			this.gpcAllegroOneSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintAllegroOneLabelType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsAllegroLabelSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitIncludeServicesInShipmentValueAllegro.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintAllegroDocumentNumberType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitDocumentNumberAsReferenceAllegro.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroOneLabelCatalogPath.Properties)).BeginInit();
			this.xtraTabPage8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcPrintAllegroOneSettings)).BeginInit();
			this.gpcPrintAllegroOneSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroOneWorkstationPrinterName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitAllegroONeDifferentPrinterOnActualPC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroOnePrinterName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintAllegroOnePrintType.Properties)).BeginInit();
			this.tabAllegroOneOwnFields.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpcAllegroOneClientOwnFields)).BeginInit();
			this.gpcAllegroOneClientOwnFields.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroClientIdOwnFieldMM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroClientIdOwnFieldPA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroClientIdOwnFieldWZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroClientIdOwnFieldZK.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frtxtAllegroClientIdOwnFieldFS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcAllegroOneRecevingPoints)).BeginInit();
			this.gpcAllegroOneRecevingPoints.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintReceivingPointAllegroOneMM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintReceivingPointAllegroOnePA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintReceivingPointAllegroOneWZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintReceivingPointAllegroOneZK.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintReceivingPointAllegroOneFS.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tabSettings
			// 
			this.tabSettings.SelectedTabPage = this.tabGeneral;
			this.tabSettings.Size = new System.Drawing.Size(522, 603);
			this.tabSettings.TabIndex = 0;
			this.tabSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																						this.tabGeneral,
																						this.tabDocuments,
																						this.tabDocumentscd,
																						this.tabPrint,
																						this.tabDocumentOwnFields,
																						this.tabFlags,
																						this.tabMessages,
																						this.tabAllegro,
																						this.tabBaselinker,
																						this.tabDHL,
																						this.tabPPL,
																						this.tabUPS,
																						this.tabGLS,
																						this.tabFedEx,
																						this.tabInPost,
																						this.tabDPD,
																						this.tabPEKAES,
																						this.tabRuch,
																						this.tabCzechlogistik,
																						this.tabAllegroOne});
			this.tabSettings.SelectedPageChanged += tabSettings_SelectedPageChanged;
			this.tabSettings.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.tabSettings_Selected);
			this.tabSettings.Click += new System.EventHandler(this.tabSettings_Click);
			// 
			// btnSave
			// 
			this.btnSave.Appearance.BackColor = Color.White;
			this.btnSave.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
			this.btnSave.Appearance.Options.UseBackColor = true;
			this.btnSave.Location = new System.Drawing.Point(370, 617);
			this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.btnSave.Margin = new System.Windows.Forms.Padding(3, 15, 3, 5);
			this.btnSave.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.BackColor = Color.White;
			this.btnCancel.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
			this.btnCancel.Appearance.Options.UseBackColor = true;
			this.btnCancel.Location = new System.Drawing.Point(451, 617);
			this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 15, 3, 5);
			this.btnCancel.TabIndex = 2;
			// 
			// bsDHLParcelType
			// 
			this.bsDHLParcelType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsWeightCategories
			// 
			this.bsWeightCategories.DataSource = typeof(ClE_WeightCategory);
			// 
			// groupControl11
			// 
			this.groupControl11.Location = new System.Drawing.Point(3, 291);
			this.groupControl11.Name = "groupControl11";
			this.groupControl11.Size = new System.Drawing.Size(477, 150);
			this.groupControl11.TabIndex = 6;
			this.groupControl11.Text = "Przedziały wagowe";
			// 
			// epvError
			// 
			this.epvError.ContainerControl = this;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.gpcParcelsDefaultSizes);
			this.tabGeneral.Controls.Add(this.gpcParcels);
			this.tabGeneral.Controls.Add(this.gpcTemplate);
			this.tabGeneral.Controls.Add(this.groupControl10);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Padding = new System.Windows.Forms.Padding(4);
			this.tabGeneral.Size = new System.Drawing.Size(520, 578);
			this.tabGeneral.Text = "Ogólne";
			// 
			// gpcParcelsDefaultSizes
			// 
			this.gpcParcelsDefaultSizes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gpcParcelsDefaultSizes.Controls.Add(this.btnShowDefaultSizesList);
			this.gpcParcelsDefaultSizes.Controls.Add(this.lblShowDefaultSizesList);
			this.gpcParcelsDefaultSizes.Controls.Add(this.frbitUseDefaultParcelSize);
			this.gpcParcelsDefaultSizes.Location = new System.Drawing.Point(4, 383);
			this.gpcParcelsDefaultSizes.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.gpcParcelsDefaultSizes.Name = "gpcParcelsDefaultSizes";
			this.gpcParcelsDefaultSizes.Size = new System.Drawing.Size(512, 90);
			this.gpcParcelsDefaultSizes.TabIndex = 3;
			this.gpcParcelsDefaultSizes.Text = "Domyślne rozmiary paczek";
			// 
			// btnShowDefaultSizesList
			// 
			this.btnShowDefaultSizesList.Enabled = false;
			this.btnShowDefaultSizesList.ImageOptions.Image = global::Shipping.Properties.Resources.vista_general_zoom_16;
			this.btnShowDefaultSizesList.Location = new System.Drawing.Point(243, 58);
			this.btnShowDefaultSizesList.Name = "btnShowDefaultSizesList";
			this.btnShowDefaultSizesList.Size = new System.Drawing.Size(24, 24);
			this.btnShowDefaultSizesList.TabIndex = 2;
			this.btnShowDefaultSizesList.Click += new System.EventHandler(this.btnShowDefaultSizesList_Click);
			// 
			// lblShowDefaultSizesList
			// 
			this.lblShowDefaultSizesList.Enabled = false;
			this.lblShowDefaultSizesList.Location = new System.Drawing.Point(40, 63);
			this.lblShowDefaultSizesList.Name = "lblShowDefaultSizesList";
			this.lblShowDefaultSizesList.Size = new System.Drawing.Size(197, 13);
			this.lblShowDefaultSizesList.TabIndex = 1;
			this.lblShowDefaultSizesList.Text = "Pokaż listę domyślnych rozmiarów paczek";
			// 
			// frbitUseDefaultParcelSize
			// 
			this.frbitUseDefaultParcelSize.Location = new System.Drawing.Point(17, 31);
			this.frbitUseDefaultParcelSize.Name = "frbitUseDefaultParcelSize";
			this.frbitUseDefaultParcelSize.Properties.Caption = "Używaj domyślnych rozmiarów paczek";
			this.frbitUseDefaultParcelSize.Size = new System.Drawing.Size(211, 20);
			this.frbitUseDefaultParcelSize.TabIndex = 0;
			this.frbitUseDefaultParcelSize.CheckedChanged += new System.EventHandler(this.frbitUseDefaultParcelSize_CheckedChanged);
			// 
			// gpcParcels
			// 
			this.gpcParcels.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gpcParcels.Controls.Add(this.frbitAllowToEmptyParcels);
			this.gpcParcels.Controls.Add(this.frbitAutoWeightCalculation);
			this.gpcParcels.Location = new System.Drawing.Point(4, 281);
			this.gpcParcels.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.gpcParcels.Name = "gpcParcels";
			this.gpcParcels.Size = new System.Drawing.Size(512, 98);
			this.gpcParcels.TabIndex = 2;
			this.gpcParcels.Text = "Paczki";
			// 
			// frbitAllowToEmptyParcels
			// 
			this.frbitAllowToEmptyParcels.Location = new System.Drawing.Point(17, 61);
			this.frbitAllowToEmptyParcels.Name = "frbitAllowToEmptyParcels";
			this.frbitAllowToEmptyParcels.Properties.Caption = "Zezwalaj na puste paczki";
			this.frbitAllowToEmptyParcels.Size = new System.Drawing.Size(149, 20);
			this.frbitAllowToEmptyParcels.TabIndex = 2;
			this.frbitAllowToEmptyParcels.CheckedChanged += new System.EventHandler(this.frbitAllowToEmptyParcels_CheckedChanged);
			// 
			// frbitAutoWeightCalculation
			// 
			this.frbitAutoWeightCalculation.Location = new System.Drawing.Point(17, 31);
			this.frbitAutoWeightCalculation.Name = "frbitAutoWeightCalculation";
			this.frbitAutoWeightCalculation.Properties.Caption = "Automatyczne przeliczanie wagi";
			this.frbitAutoWeightCalculation.Size = new System.Drawing.Size(301, 20);
			this.frbitAutoWeightCalculation.TabIndex = 0;
			// 
			// gpcTemplate
			// 
			this.gpcTemplate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gpcTemplate.Controls.Add(this.btnShowTemplates);
			this.gpcTemplate.Controls.Add(this.labelControl22);
			this.gpcTemplate.Location = new System.Drawing.Point(4, 217);
			this.gpcTemplate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.gpcTemplate.Name = "gpcTemplate";
			this.gpcTemplate.Size = new System.Drawing.Size(512, 60);
			this.gpcTemplate.TabIndex = 1;
			this.gpcTemplate.Text = "Szablony";
			// 
			// btnShowTemplates
			// 
			this.btnShowTemplates.ImageOptions.Image = global::Shipping.Properties.Resources.vista_general_zoom_16;
			this.btnShowTemplates.Location = new System.Drawing.Point(178, 28);
			this.btnShowTemplates.Name = "btnShowTemplates";
			this.btnShowTemplates.Size = new System.Drawing.Size(24, 24);
			this.btnShowTemplates.TabIndex = 1;
			this.btnShowTemplates.Click += new System.EventHandler(this.btnShowTemplates_Click);
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(20, 33);
			this.labelControl22.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(152, 13);
			this.labelControl22.TabIndex = 0;
			this.labelControl22.Text = "Pokaż listę szablonów przesyłek";
			// 
			// groupControl10
			// 
			this.groupControl10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.groupControl10.Controls.Add(this.frbitAskAboutCourier);
			this.groupControl10.Controls.Add(this.frbitCopyWorkerData);
			this.groupControl10.Controls.Add(this.labelControl8);
			this.groupControl10.Controls.Add(this.frintDefaultCourier);
			this.groupControl10.Controls.Add(this.frbitAddRecipentNameToCompanyName);
			this.groupControl10.Controls.Add(this.frintShipmentPeriod);
			this.groupControl10.Controls.Add(this.frintDocumentPeriod);
			this.groupControl10.Controls.Add(this.labelControl19);
			this.groupControl10.Controls.Add(this.labelControl18);
			this.groupControl10.Location = new System.Drawing.Point(4, 4);
			this.groupControl10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.groupControl10.Name = "groupControl10";
			this.groupControl10.Size = new System.Drawing.Size(512, 210);
			this.groupControl10.TabIndex = 0;
			this.groupControl10.Text = "Parametry";
			// 
			// frbitAskAboutCourier
			// 
			this.frbitAskAboutCourier.Location = new System.Drawing.Point(17, 183);
			this.frbitAskAboutCourier.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.frbitAskAboutCourier.Name = "frbitAskAboutCourier";
			this.frbitAskAboutCourier.Properties.Caption = "Pytaj o kuriera przy wysyłce";
			this.frbitAskAboutCourier.Size = new System.Drawing.Size(301, 20);
			this.frbitAskAboutCourier.TabIndex = 8;
			// 
			// frbitCopyWorkerData
			// 
			this.frbitCopyWorkerData.Location = new System.Drawing.Point(17, 153);
			this.frbitCopyWorkerData.Name = "frbitCopyWorkerData";
			this.frbitCopyWorkerData.Properties.Caption = "Kopiuj dane podstawowego pracownika kontrahenta";
			this.frbitCopyWorkerData.Size = new System.Drawing.Size(301, 20);
			this.frbitCopyWorkerData.TabIndex = 7;
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(20, 123);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(80, 13);
			this.labelControl8.TabIndex = 5;
			this.labelControl8.Text = "Domyślny kurier:";
			// 
			// frintDefaultCourier
			// 
			this.frintDefaultCourier.Location = new System.Drawing.Point(188, 120);
			this.frintDefaultCourier.Name = "frintDefaultCourier";
			this.frintDefaultCourier.Properties.Buttons.AddRange(new[] {
																		   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
																		   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń domyślnego kuriera", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Usuń domyślnego kuriera", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frintDefaultCourier.Properties.Columns.AddRange(new[] {
																		   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_name", "Nazwa", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
																		   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xv_desc", "Opis", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintDefaultCourier.Properties.DataSource = this.bsDefaultCourier;
			this.frintDefaultCourier.Properties.DisplayMember = "xv_name";
			this.frintDefaultCourier.Properties.NullText = "(Brak)";
			this.frintDefaultCourier.Properties.ValueMember = "xv_obid";
			this.frintDefaultCourier.Size = new System.Drawing.Size(149, 20);
			this.frintDefaultCourier.TabIndex = 6;
			this.frintDefaultCourier.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintDefaultCourier_ButtonPressed);
			// 
			// bsDefaultCourier
			// 
			this.bsDefaultCourier.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// frbitAddRecipentNameToCompanyName
			// 
			this.frbitAddRecipentNameToCompanyName.Location = new System.Drawing.Point(17, 91);
			this.frbitAddRecipentNameToCompanyName.Name = "frbitAddRecipentNameToCompanyName";
			this.frbitAddRecipentNameToCompanyName.Properties.Caption = "Dopisuj imię i nazwisko do nazwy firmy";
			this.frbitAddRecipentNameToCompanyName.Size = new System.Drawing.Size(211, 20);
			this.frbitAddRecipentNameToCompanyName.TabIndex = 4;
			// 
			// frintShipmentPeriod
			// 
			this.frintShipmentPeriod.Location = new System.Drawing.Point(188, 60);
			this.frintShipmentPeriod.Name = "frintShipmentPeriod";
			this.frintShipmentPeriod.Properties.Buttons.AddRange(new[] {
																		   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintShipmentPeriod.Properties.NullText = "(Brak)";
			this.frintShipmentPeriod.Size = new System.Drawing.Size(149, 20);
			this.frintShipmentPeriod.TabIndex = 3;
			// 
			// frintDocumentPeriod
			// 
			this.frintDocumentPeriod.Location = new System.Drawing.Point(188, 30);
			this.frintDocumentPeriod.Name = "frintDocumentPeriod";
			this.frintDocumentPeriod.Properties.Buttons.AddRange(new[] {
																		   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frintDocumentPeriod.Properties.NullText = "(Brak)";
			this.frintDocumentPeriod.Size = new System.Drawing.Size(149, 20);
			this.frintDocumentPeriod.TabIndex = 1;
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(20, 63);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(131, 13);
			this.labelControl19.TabIndex = 2;
			this.labelControl19.Text = "Domyślny okres przesyłek: ";
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(20, 33);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(146, 13);
			this.labelControl18.TabIndex = 0;
			this.labelControl18.Text = "Domyślny okres dokumentów: ";
			// 
			// bsDocumentShipmentInformation
			// 
			this.bsDocumentShipmentInformation.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsOwnFields
			// 
			this.bsOwnFields.DataSource = typeof(Shipping.Context.DocumentOwnFields);
			// 
			// bsPPLParcelType
			// 
			this.bsPPLParcelType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsDHLApiLabelType
			// 
			this.bsDHLApiLabelType.DataSource = typeof(elmeTia.Utilities.Reflection.Cl_DictionaryType);
			// 
			// bsUPSParcelType
			// 
			this.bsUPSParcelType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsUPSLabelType
			// 
			this.bsUPSLabelType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsTypeOfDocument
			// 
			this.bsTypeOfDocument.DataSource = typeof(Shipping.Utilities.Cl_TypeOfDocument);
			// 
			// bsGLSLabelType
			// 
			this.bsGLSLabelType.DataSource = typeof(Cl_DictionaryObject);
			// 
			// bsGLSParcelType
			// 
			this.bsGLSParcelType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsGLSProofOfDespatchType
			// 
			this.bsGLSProofOfDespatchType.DataSource = typeof(Shipping.Utilities.Cl_DictionaryObject);
			// 
			// bsFedExPackageType
			// 
			this.bsFedExPackageType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsFedExParcelType
			// 
			this.bsFedExParcelType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsAccountNumberList
			// 
			this.bsAccountNumberList.DataSource = typeof(Shipping.Context.ClE_AccountNumber);
			// 
			// bsFedExLabelType
			// 
			this.bsFedExLabelType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsInPostLabelType
			// 
			this.bsInPostLabelType.DataSource = typeof(Cl_DictionaryObject);
			// 
			// bsInPostPackageType
			// 
			this.bsInPostPackageType.DataSource = typeof(Cl_DictionaryObject);
			// 
			// bsInPostParcelType
			// 
			this.bsInPostParcelType.DataSource = typeof(Shipping.Context.tb_dic_Value);
			// 
			// bsOwnFieldBoS
			// 
			this.bsOwnFieldBoS.DataSource = typeof(Shipping.Context.DocumentOwnFields);
			// 
			// bsOwnFieldWS
			// 
			this.bsOwnFieldWS.DataSource = typeof(Shipping.Context.DocumentOwnFields);
			// 
			// bsOwnFieldSO
			// 
			this.bsOwnFieldSO.DataSource = typeof(Shipping.Context.DocumentOwnFields);
			// 
			// bsOwnFieldsSI
			// 
			this.bsOwnFieldsSI.DataSource = typeof(Shipping.Context.DocumentOwnFields);
			// 
			// tabDocumentOwnFields
			// 
			this.tabDocumentOwnFields.Controls.Add(this.gpcGetTemplateFromOwnField);
			this.tabDocumentOwnFields.Controls.Add(this.gpcShipmentTracking);
			this.tabDocumentOwnFields.Margin = new System.Windows.Forms.Padding(0);
			this.tabDocumentOwnFields.Name = "tabDocumentOwnFields";
			this.tabDocumentOwnFields.Padding = new System.Windows.Forms.Padding(4);
			this.tabDocumentOwnFields.Size = new System.Drawing.Size(520, 578);
			this.tabDocumentOwnFields.Text = "Pola własne";
			// 
			// gpcGetTemplateFromOwnField
			// 
			this.gpcGetTemplateFromOwnField.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gpcGetTemplateFromOwnField.Controls.Add(this.lblTemplateOwnFieldText);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.frintTemplateOwnFieldOnMM);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.frintTemplateOwnFieldOnBoS);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.frintTemplateOwnFieldOnWS);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.frintTemplateOwnFieldOnSO);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.frintTemplateOwnFieldOnSI);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.vriGetTemplateFromOwnField);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.labelControl127);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.labelControl128);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.labelControl129);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.labelControl130);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.frbitGetTemplateFromOwnField);
			this.gpcGetTemplateFromOwnField.Controls.Add(this.cl_InfoIcon8);
			this.gpcGetTemplateFromOwnField.Location = new System.Drawing.Point(4, 245);
			this.gpcGetTemplateFromOwnField.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.gpcGetTemplateFromOwnField.Name = "gpcGetTemplateFromOwnField";
			this.gpcGetTemplateFromOwnField.Size = new System.Drawing.Size(512, 206);
			this.gpcGetTemplateFromOwnField.TabIndex = 1;
			this.gpcGetTemplateFromOwnField.Text = "Forma dostawy z dokumentu";
			// 
			// lblTemplateOwnFieldText
			// 
			this.lblTemplateOwnFieldText.Location = new System.Drawing.Point(39, 184);
			this.lblTemplateOwnFieldText.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.lblTemplateOwnFieldText.Name = "lblTemplateOwnFieldText";
			this.lblTemplateOwnFieldText.Size = new System.Drawing.Size(201, 13);
			this.lblTemplateOwnFieldText.TabIndex = 12;
			this.lblTemplateOwnFieldText.Text = "Pole własne z szablonem przesyłki na MM:";
			// 
			// frintTemplateOwnFieldOnMM
			// 
			this.frintTemplateOwnFieldOnMM.Enabled = false;
			this.frintTemplateOwnFieldOnMM.FieldType = ((E_ExtendedOwnFieldType)(0));
			this.frintTemplateOwnFieldOnMM.Location = new System.Drawing.Point(290, 181);
			this.frintTemplateOwnFieldOnMM.Name = "frintTemplateOwnFieldOnMM";
			this.frintTemplateOwnFieldOnMM.ObjectType = ((E_ExtendedOwnFieldObjectType)(-27));
			this.frintTemplateOwnFieldOnMM.OwnFieldType = Shipping.OwnField.Enum.E_OwnFieldType.SQL;
			this.frintTemplateOwnFieldOnMM.Properties.Buttons.AddRange(new[] {
																				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
																				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frintTemplateOwnFieldOnMM.Properties.Columns.AddRange(new[] {
																				 new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true,
																					DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintTemplateOwnFieldOnMM.Properties.DisplayMember = "Name";
			this.frintTemplateOwnFieldOnMM.Properties.NullText = "Wybierz pole rozszerzone";
			this.frintTemplateOwnFieldOnMM.Properties.ValueMember = "Id";
			this.frintTemplateOwnFieldOnMM.Size = new System.Drawing.Size(179, 20);
			this.frintTemplateOwnFieldOnMM.TabIndex = 11;
			this.frintTemplateOwnFieldOnMM.ToolTip = "Nazwa pola";
			// 
			// frintTemplateOwnFieldOnBoS
			// 
			this.frintTemplateOwnFieldOnBoS.Enabled = false;
			this.frintTemplateOwnFieldOnBoS.FieldType = ((E_ExtendedOwnFieldType)(0));
			this.frintTemplateOwnFieldOnBoS.Location = new System.Drawing.Point(290, 150);
			this.frintTemplateOwnFieldOnBoS.Name = "frintTemplateOwnFieldOnBoS";
			this.frintTemplateOwnFieldOnBoS.ObjectType = ((E_ExtendedOwnFieldObjectType)(-9));
			this.frintTemplateOwnFieldOnBoS.OwnFieldType = Shipping.OwnField.Enum.E_OwnFieldType.SQL;
			this.frintTemplateOwnFieldOnBoS.Properties.Buttons.AddRange(new[] {
																				  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
																				  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frintTemplateOwnFieldOnBoS.Properties.Columns.AddRange(new[] {
																				  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true,
																					DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintTemplateOwnFieldOnBoS.Properties.DisplayMember = "Name";
			this.frintTemplateOwnFieldOnBoS.Properties.NullText = "Wybierz pole rozszerzone";
			this.frintTemplateOwnFieldOnBoS.Properties.ValueMember = "Id";
			this.frintTemplateOwnFieldOnBoS.Size = new System.Drawing.Size(179, 20);
			this.frintTemplateOwnFieldOnBoS.TabIndex = 10;
			this.frintTemplateOwnFieldOnBoS.ToolTip = "Nazwa pola";
			// 
			// frintTemplateOwnFieldOnWS
			// 
			this.frintTemplateOwnFieldOnWS.Enabled = false;
			this.frintTemplateOwnFieldOnWS.FieldType = ((E_ExtendedOwnFieldType)(0));
			this.frintTemplateOwnFieldOnWS.Location = new System.Drawing.Point(290, 120);
			this.frintTemplateOwnFieldOnWS.Name = "frintTemplateOwnFieldOnWS";
			this.frintTemplateOwnFieldOnWS.ObjectType = ((E_ExtendedOwnFieldObjectType)(-4));
			this.frintTemplateOwnFieldOnWS.OwnFieldType = Shipping.OwnField.Enum.E_OwnFieldType.SQL;
			this.frintTemplateOwnFieldOnWS.Properties.Buttons.AddRange(new[] {
																				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
																				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybrane pole własne", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Usuń wybrane pole własne", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frintTemplateOwnFieldOnWS.Properties.Columns.AddRange(new[] {
																				 new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true,
																					DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintTemplateOwnFieldOnWS.Properties.DisplayMember = "Name";
			this.frintTemplateOwnFieldOnWS.Properties.NullText = "Wybierz pole rozszerzone";
			this.frintTemplateOwnFieldOnWS.Properties.ValueMember = "Id";
			this.frintTemplateOwnFieldOnWS.Size = new System.Drawing.Size(179, 20);
			this.frintTemplateOwnFieldOnWS.TabIndex = 8;
			this.frintTemplateOwnFieldOnWS.ToolTip = "Nazwa pola";
			// 
			// frintTemplateOwnFieldOnSO
			// 
			this.frintTemplateOwnFieldOnSO.Enabled = false;
			this.frintTemplateOwnFieldOnSO.FieldType = ((E_ExtendedOwnFieldType)(0));
			this.frintTemplateOwnFieldOnSO.Location = new System.Drawing.Point(290, 90);
			this.frintTemplateOwnFieldOnSO.Name = "frintTemplateOwnFieldOnSO";
			this.frintTemplateOwnFieldOnSO.ObjectType = ((E_ExtendedOwnFieldObjectType)(-8));
			this.frintTemplateOwnFieldOnSO.OwnFieldType = Shipping.OwnField.Enum.E_OwnFieldType.SQL;
		}
	}
}
