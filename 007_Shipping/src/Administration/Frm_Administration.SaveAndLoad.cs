/*
 * Moves courier, document and printer settings between the administration form's controls and the
 * shared Cl_Common.ShippingParameters store. The FillControlsFromParameters* methods push stored
 * values into controls, and BindToParameters with its per-courier SaveParametersFromControls*
 * helpers writes them back, each courier gated by its Cl_Common.Privileges flag. OnSaving adds
 * checks on top of the base validation: default courier accounts, the Allegro account list and own
 * fields. Save then persists the store and closes the form with OK. OnLoad shows or hides tabs by
 * privilege, reloads parameters, wires the licence button and sets up printer and BaseLinker
 * settings, while other helpers enable or disable controls by licence edition and Plus options.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using elmeTia.Controls.Administration.View;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.InfoIcon.View;
using elmeTia.Utilities;
using Shipping.Administration.AddressSettings.Utilities;
using Shipping.Administration.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Context;
using Shipping.DAL;
using Shipping.Print.PrinterOperation;
using Shipping.Properties;
using Shipping.Utilities;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.Administration
{
    using Resources = Shipping.Properties.Resources;
    public partial class Frm_Administration : Frm_BaseAdministration, I_Administration
    {
        #region Methods        
        /// <summary>
        /// Loads GLS payment settings through the presenter, then lets the automatic-operation
        /// control's binder copy stored values into its own editors. SaveParametersFromControlsGLS
        /// does the same in the opposite direction.
        /// </summary>
        private void FillControlsFromParametersGLS()
        {
            Presenter.FillPaymentSettings(vruGLSPaymentSettings, ECourierType.GLS);
			vruAutomaticOperationGLS.Binder.BindToControl();
		}

        private void FillControlsFromParametersFedEx()
        {
            // An empty FedEx parcel type editor is given 1 before anything else is loaded, so the
            // field never starts blank and a later save never writes null for it.
            if (frintFedExDefaultParcelType.EditValue == null)
                frintFedExDefaultParcelType.EditValue = 1;

            Presenter.FillPaymentSettings(vruFedExPaymentSettings, ECourierType.FedEx);
			vruAutomaticOperationFedEx.Binder.BindToControl();
		}

		/// <summary>
		/// Writes the form state into the in-memory parameter store without persisting it. The grid
		/// default action is stored as the control's SelectedIndex, a position rather than a value,
		/// so reordering that control's items changes what stored numbers mean.
		/// </summary>
		public override void BindToParameters()
        {           
            Cl_Common.ShippingParameters[ShippingCommon.Parameters.Cl_ParameterName.cnsDocumentGridDefaultAction] = frintDocumentGridDefaultAction.SelectedIndex;
            
            // Each courier block runs only when its privilege flag is true. Couriers without the
            // privilege keep whatever values the store already holds.
            if (Cl_Common.Privileges.DHL)
                SaveParametersFromControlsDHL();

            if (Cl_Common.Privileges.PPL)
                SaveParametersFromControlsPPL();

            if (Cl_Common.Privileges.UPS)
                SaveParametersFromControlsUPS();

            if (Cl_Common.Privileges.GLS)
                SaveParametersFromControlsGLS();

            if (Cl_Common.Privileges.FedEx)
                SaveParametersFromControlsFedEx();

            if (Cl_Common.Privileges.InPost)
                SaveParametersFromControlsInPost();

            if (Cl_Common.Privileges.DPD)
                SaveParametersFromControlsDPD();

            if (Cl_Common.Privileges.PEKAES)
                SaveParametersFromControlsPEKAES();

            if (Cl_Common.Privileges.Ruch)
                SaveParametersFromControlsRuch();
            
            if (Cl_Common.Privileges.CZL)
                SaveParametersFromControlsCZL();

            if (Cl_Common.Privileges.AllegroOne)
                SaveParametersFromControlsAllegroOne();

            // Address settings are written whatever the privileges are.
            SaveAddressSettingsParameters();

            // The document types are read back from the checked items that FillTypeOfDocument
            // added, so these items must stay in step with the parameter names used there.
            Presenter.SaveTypeOfDocumentParameter(frbitTypeOfDocument.Properties.GetItems());
            Presenter.SaveDocumentPrinterParametr();
            // The base implementation runs last, after this form has written its own values.
            base.BindToParameters();            
        }

        /// <summary>
        /// Copies DHL settings into the store and forces the DHL24 and eCas flags.
        /// </summary>
        private void SaveParametersFromControlsDHL()
        {
            // Reception window defaults are written only when the parameter is still null, so a
            // stored window is never overwritten here.
            if (ShippingCommon.Cl_Common.ShippingParameters["pa_DHLReceptionFrom"] == null)
                ShippingCommon.Cl_Common.ShippingParameters["pa_DHLReceptionFrom"] = ShippingCommon.Utilities.Cl_DHLReceptionDefaults.ReceptionFrom;
            if (ShippingCommon.Cl_Common.ShippingParameters["pa_DHLReceptionTo"] == null)
                ShippingCommon.Cl_Common.ShippingParameters["pa_DHLReceptionTo"] = ShippingCommon.Utilities.Cl_DHLReceptionDefaults.ReceptionTo;

            // A null editor leaves the stored package type unchanged. Convert.ToInt32 throws if
            // the value is not numeric.
            if (frintDHLDefaultPackageType.EditValue != null)
                Cl_Common.ShippingParameters.DHL_DefaultPackageType = Convert.ToInt32(frintDHLDefaultPackageType.EditValue);

            Presenter.SavePaymentSettings(vruDHLPaymentSettings, ECourierType.DHL);
            vruAutomaticOperationDHL.Binder.BindToParameter();
            
            // These two flags are set on every DHL save regardless of any control: DHL24 is
            // switched on and eCas off.
            ShippingCommon.Cl_Common.ShippingParameters["pa_DHL24Enabled"] = true;
            ShippingCommon.Cl_Common.ShippingParameters["pa_DHLeCasEnabled"] = false;
        }

        /// <summary>
        /// PPL and the couriers below save only payment settings and their automatic-operation
        /// binder. Payment goes through the presenter keyed by courier type, so the control and the
        /// ECourierType must match.
        /// </summary>
        private void SaveParametersFromControlsPPL()
        {
            Presenter.SavePaymentSettings(vruPPLPaymentSettings, ECourierType.PPL);
            vruAutomaticOperationPPL.Binder.BindToParameter();
        }

        private void SaveParametersFromControlsUPS()
        {
            Presenter.SavePaymentSettings(vruUPSPayment, ECourierType.UPS);
            vruAutomaticOperationUPS.Binder.BindToParameter();
        }
        
        private void SaveParametersFromControlsGLS()
        {
            Presenter.SavePaymentSettings(vruGLSPaymentSettings, ECourierType.GLS);
            vruAutomaticOperationGLS.Binder.BindToParameter();
        }

        private void SaveParametersFromControlsFedEx()
        {
            Presenter.SavePaymentSettings(vruFedExPaymentSettings, ECourierType.FedEx);
            vruAutomaticOperationFedEx.Binder.BindToParameter();
        }

        /// <summary>
        /// Returns the base result unless one of the extra checks cancels. When base validation
        /// fails, the user sees an error and focus moves to the last control with an error. When it
        /// passes, three checks run in order, and any of them can return false before the licence
        /// button handler is removed. A cancel by these checks therefore leaves the handler
        /// attached.
        /// </summary>
        protected override bool OnSaving()
        {
            bool res = base.OnSaving();
            if (!res)
            {
                // The error list is enumerated twice, by Any and by LastOrDefault. Only the last
                // control with an error is shown to the user.
                IEnumerable<Control> errorControls = vrcErrorProvider.GetAllControlsWithErrors();
                if (errorControls.Any())
                {
                    Cl_Common.Messages.Error(Resources.cnsErrorShipment, E_WhitespaceCharacterType.None);
                    Shipping.Utilities.Cl_ControlHelper.ShowLastControlWithError(errorControls.LastOrDefault());
                }
            }
            else
            {
                // Fails when any licensed courier lacks a default account. The warning asks the
                // user to fill in every courier account set as default with valid data.
                if (!CheckIfAllAvailableCourierHasDefaultAccountFilled())
                {
                    Cl_Common.Messages.Warning("Należy uzupełnić poprawnymi danymi wszystkie konta przewoźników, które są ustawione jako domyślne.", E_WhitespaceCharacterType.None);
                    return false;
                }

                // A null DataSource passes this check. Only a bound but empty Allegro account list
                // blocks saving, and focus then moves to that list.
                if (Cl_Common.Privileges.AllegroOne && vruAllegroAccountList.DataSource != null && vruAllegroAccountList.DataSource.Count <= 0)
                {
                    Cl_Common.Messages.Warning("Brak uzupełnionego konta Allegro.", E_WhitespaceCharacterType.None);
                    Shipping.Utilities.Cl_ControlHelper.ShowLastControlWithError(vruAllegroAccountList);
                    return false;
                }

                // Missing own fields only prompt the user. Answering yes keeps the save going with
                // the base result, and answering no cancels it.
                if (!CheckIfAllOwnFieldToRewriteAreFilled())
                {
                    if (Cl_Common.Messages.Question("Nie wszystkie pola własne są uzupełnione. Nie uzupełnione pola własne nie zostaną przepisane na tworzone dokumenty. Czy chcesz kontynuować?", E_WhitespaceCharacterType.None) == false)
                        return false;
                }
            }

            Control.ControlCollection adminControl = FindAdministrationControl();
            RemoveEventFromLicenseButton(adminControl);

            return res;
        }

        /// <summary>
        /// Opens a new DAO and queries each courier in turn, so there is one account-list load per
        /// licensed courier. Example: licensed GLS with accounts Id 5 (not default) and Id 7
        /// (default) yields 7 and passes. If no account is marked default, the result becomes 0 and
        /// the method returns false at once.
        /// </summary>
        private bool CheckIfAllAvailableCourierHasDefaultAccountFilled()
        {
            I_ShippingDAO dao = new Cl_ShippingDAO(Cl_Connection.ConnectionString);

            foreach (ECourierType courierType in Enum.GetValues(typeof(ECourierType)))
            {
                // None and AllegroOne are never checked, and neither is any courier whose licence
                // check returns false.
                if ((int)ECourierType.None == (int)courierType || ECourierType.None == courierType || (int)ECourierType.AllegroOne == (int)courierType || false == Cl_Utilities.CheckCourierActiveLicence(courierType))
                    continue;

                // The ?? 0 folds both "no default account" and a default account with Id 0 into
                // the value that fails the check.
                var defaultAccount = dao.Query.CourierAccountQueryService.CourierAccountListLoad((int)courierType).FirstOrDefault(x => x.IsDefault)?.Id ?? 0;
                if (defaultAccount == default)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Checks three groups of own-field editors for null, and each later group runs only while
        /// res is still true. The InPost group holds 18 editors: box-machine default and
        /// alternative, Allegro transaction and user id. Without the InPost privilege the first
        /// group is skipped and res stays true.
        /// </summary>
        private bool CheckIfAllOwnFieldToRewriteAreFilled()
        {
            bool res = true;
            if (Cl_Common.Privileges.InPost)
                res = frtxtDefaultBoxMachineOwnFieldOnSI.EditValue != null &&
                                    frtxtDefaultBoxMachineOwnFieldOnSO.EditValue != null &&
                                    frtxtDefaultBoxMachineOwnFieldOnWS.EditValue != null &&
                                    frtxtDefaultBoxMachineOwnFieldOnMM.EditValue != null &&
                                    frtxtDefaultBoxMachineOwnFieldOnBoS.EditValue != null &&
                                    frtxtAlternativeBoxMachineOwnFieldOnBoS.EditValue != null &&
                                    frtxtAlternativeBoxMachineOwnFieldOnMM.EditValue != null &&
                                    frtxtAlternativeBoxMachineOwnFieldOnSI.EditValue != null &&
                                    frtxtAlternativeBoxMachineOwnFieldOnSO.EditValue != null &&
                                    frtxtAlternativeBoxMachineOwnFieldOnWS.EditValue != null &&
                                    frtxtAllegroTransactionIdOwnFieldSI.EditValue != null &&
                                    frtxtAllegroTransactionIdOwnFieldSO.EditValue != null &&
                                    frtxtAllegroTransactionIdOwnFieldSR.EditValue != null &&
                                    frtxtAllegroTransactionIdOwnFieldWS.EditValue != null &&
                                    frtxtAllegroUserIdOwnFieldSI.EditValue != null &&
                                    frtxtAllegroUserIdOwnFieldSO.EditValue != null &&
                                    frtxtAllegroUserIdOwnFieldSR.EditValue != null &&
                                    frtxtAllegroUserIdOwnFieldWS.EditValue != null;

            // The four Allegro email editors are required when at least one of GLS, InPost, DPD or
            // PPL is both privileged and has its Allegro Smart email option checked.
            if (res && (Cl_Common.Privileges.GLS  && frbitGLSUseEmailAllgeroSmart.Checked ||
                        Cl_Common.Privileges.InPost && frbitInPostUseEmailAllgeroSmart.Checked ||
                        Cl_Common.Privileges.DPD && frbitDPDUseEmailAllgeroSmart.Checked ||
                        Cl_Common.Privileges.PPL && frbitPPLUseEmailAllgeroSmart.Checked))
                res = frtxtAllegroEmailOwnFieldSI.EditValue != null &&
                                frtxtAllegroEmailOwnFieldSO.EditValue != null &&
                                frtxtAllegroEmailOwnFieldSR.EditValue != null &&
                                frtxtAllegroEmailOwnFieldWS.EditValue != null;

            // The five BaseLinker order-identifier editors are required only when BaseLinker
            // integration is on.
            if (res && IntegrationWithBaseLinker)
                res = frtxtBaseLinkerOrderIdentifierOwnFieldMM.EditValue != null &&
                                frtxtBaseLinkerOrderIdentifierOwnFieldRE.EditValue != null &&
                                frtxtBaseLinkerOrderIdentifierOwnFieldSI.EditValue != null &&
                                frtxtBaseLinkerOrderIdentifierOwnFieldSO.EditValue != null &&
                                frtxtBaseLinkerOrderIdentifierOwnFieldWS.EditValue != null;

            return res;
        }

        /// <summary>
        /// Persists the store first, then runs the base save, then sets DialogResult. Setting
        /// DialogResult on a modal form closes it, so an exception in either save leaves the form
        /// open.
        /// </summary>
        protected override void Save()
        {
            Cl_Common.ShippingParameters.SaveParameters();
            base.Save();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Tab setup runs before base.OnLoad. Parameters are reloaded and the rest of the setup
        /// runs after it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                tabDHL.PageVisible = Cl_Common.Privileges.DHL;
                tabPPL.PageVisible = Cl_Common.Privileges.PPL;
                tabUPS.PageVisible = Cl_Common.Privileges.UPS;
                tabGLS.PageVisible = Cl_Common.Privileges.GLS;
                // A FedEx tab stays visible with its privilege. When the other-payer option is
                // hidden, the services group shrinks by 30 pixels to close the gap.
                if (!Cl_Common.Privileges.FedEx)
                    tabFedEx.PageVisible = false;
                else if (!frbitFedExOtherPayer.Visible)
                    gpcFedExServices.Height -= 30;

                tabInPost.PageVisible = Cl_Common.Privileges.InPost;
                tabDPD.PageVisible = Cl_Common.Privileges.DPD;
                tabPEKAES.PageVisible = Cl_Common.Privileges.PEKAES;
                tabRuch.PageVisible = Cl_Common.Privileges.Ruch;
                tabRuchReceivingPoints.PageVisible = Cl_Common.Privileges.Ruch;
                tabCzechlogistik.PageVisible = Cl_Common.Privileges.CZL;
                // The Allegro tab is only ever hidden here, when none of GLS, InPost, DPD or PPL
                // is privileged. Otherwise it keeps its designer visibility.
                if (!Cl_Common.Privileges.GLS && !Cl_Common.Privileges.InPost && !Cl_Common.Privileges.DPD && !Cl_Common.Privileges.PPL)
                    tabAllegro.PageVisible = false;
                tabAllegroOne.PageVisible = Cl_Common.Privileges.AllegroOne;
                
            }
            catch (Exception)
            {
                // Any exception while reading privileges hides every courier tab and the general,
                // document, print, own-field and flag tabs, and disables saving, so a half-set
                // form cannot be saved.
                tabDHL.PageVisible = false;
                tabPPL.PageVisible = false;
                tabUPS.PageVisible = false;
                tabGLS.PageVisible = false;
                tabFedEx.PageVisible = false;
                tabInPost.PageVisible = false;
                tabDPD.PageVisible = false;
                tabPEKAES.PageVisible = false;
                tabRuch.PageVisible = false;
                tabRuchReceivingPoints.PageVisible = false;
                tabCzechlogistik.PageVisible = false;
                tabAllegroOne.PageVisible = false;
                tabGeneral.PageVisible = false;
                tabDocuments.PageVisible = false;
                tabDocumentscd.PageVisible = false;
                tabPrint.PageVisible = false;
                tabDocumentOwnFields.PageVisible = false;
                tabFlags.PageVisible = false;
                btnSave.Enabled = false;
            }
            base.OnLoad(e);

            // A new SqlConnection is built from the stored connection string before the parameters
            // are reloaded.
            Cl_Connection.SetConnection(new System.Data.SqlClient.SqlConnection(Cl_Connection.ConnectionString));

            Cl_Common.ShippingParameters.ReloadParameters();
            Control.ControlCollection adminControl = FindAdministrationControl();
            AddEventToLicenseButton(adminControl);
            FillPrinterParameters();            
            SetInsuranceRewriteControl();
            SetBaseLinkerIntegrationParametersVisibility();
        }

        /// <summary>
        /// Shows or hides only the DHL eCas XML catalog group.
        /// </summary>
        private void ChangeVisibilityOfeCasParameters(bool vrpVisible)
        {
            gpcDHLeCasXMLFileCatalogs.Visible = vrpVisible;
        }

        /// <summary>
        /// Printer setup currently consists only of naming the document-printer parameters.
        /// </summary>
        private void FillPrinterParameters()
        {            
            FillDocumentPrinterParameters();
        }

        /// <summary>
        /// Binds both lookups to separate BindingSources over the same name-to-int dictionary. Key
        /// is both value and display member, so the stored selection is the printer name and the
        /// int values are not used. Each call adds another Key column.
        /// </summary>
        private void FillPrinterDictionaries(LookUpEdit vrpPrinter, LookUpEdit vrpWorkstationPrinter)
        {
            Dictionary<string, int> docPrinters = Shipping.Utilities.Cl_PrinterDictionary.DocumentPrinterDictionary();

            vrpPrinter.Properties.DataSource = new BindingSource(docPrinters, null);
            vrpPrinter.Properties.ValueMember = "Key";
            vrpPrinter.Properties.DisplayMember = "Key";
            vrpPrinter.Properties.Columns.Add(new LookUpColumnInfo("Key", "Nazwa"));

            vrpWorkstationPrinter.Properties.DataSource = new BindingSource(docPrinters, null);
            vrpWorkstationPrinter.Properties.ValueMember = "Key";
            vrpWorkstationPrinter.Properties.DisplayMember = "Key";
            vrpWorkstationPrinter.Properties.Columns.Add(new LookUpColumnInfo("Key", "Nazwa"));

            vrpPrinter.Refresh();
            vrpWorkstationPrinter.Refresh();
        }

        /// <summary>
        /// Gives the printer control only the parameter names it reads and writes; no values are
        /// set here.
        /// </summary>
        private void FillDocumentPrinterParameters()
        {
            vruDefaultDocumentPrinter.PrinterProperty = "pa_DefaultDocumentPrinter";
            vruDefaultDocumentPrinter.ChoosePrinterProperty = "pa_ChooseDefaultDocumentPrinter";
            vruDefaultDocumentPrinter.PrinterWorkstationEnableProperty = "pa_DocumentDefaultPrinterWorkstationEnable";
            vruDefaultDocumentPrinter.PrinterWorkstationProperty = "pa_DocumentDefaultPrinterWorkstation";
        }

        private void FillPrinterControl()
        {
            Cl_PrinterOperations printerOperation = new Cl_PrinterOperations();            
        }        

        /// <summary>
        /// Adds five document-type items, checked by the matching stored flag. Convert.ToBoolean
        /// turns a null parameter into false and throws on a string it cannot parse. Items are
        /// appended, so a second call would duplicate them.
        /// </summary>
        private void FillTypeOfDocument()
        {   
            frbitTypeOfDocument.Properties.Items.Add("Dokumenty FS", Convert.ToBoolean(ShippingCommon.Cl_Common.ShippingParameters["pa_TypeOfDocumentFS"]));
            frbitTypeOfDocument.Properties.Items.Add("Dokumenty PA", Convert.ToBoolean(ShippingCommon.Cl_Common.ShippingParameters["pa_TypeOfDocumentPA"]));
            frbitTypeOfDocument.Properties.Items.Add("Dokumenty WZ", Convert.ToBoolean(ShippingCommon.Cl_Common.ShippingParameters["pa_TypeOfDocumentWZ"]));
            frbitTypeOfDocument.Properties.Items.Add("Dokumenty ZK", Convert.ToBoolean(ShippingCommon.Cl_Common.ShippingParameters["pa_TypeOfDocumentZK"]));
            frbitTypeOfDocument.Properties.Items.Add("Dokumenty MM", Convert.ToBoolean(ShippingCommon.Cl_Common.ShippingParameters["pa_TypeOfDocumentMM"]));
        }

        /// <summary>
        /// The stored priority is an int cast straight to E_DefaultAddressPriority, so an undefined
        /// number passes through unchecked.
        /// </summary>
        private void FillAddressSettingsControls()
        {
            vrcAddressSettings.AdditionalAddresses = Cl_Common.ShippingParameters.AdditionalAddresses;
            vrcAddressSettings.AddressPriority = (E_DefaultAddressPriority)Cl_Common.ShippingParameters.AddressPriority;
        }

        /// <summary>
        /// Mirror of FillAddressSettingsControls. The priority is stored as an int and the
        /// additional addresses are taken as the control holds them.
        /// </summary>
        private void SaveAddressSettingsParameters()
        {
            Cl_Common.ShippingParameters.AddressPrioritySet((int)vrcAddressSettings.AddressPriority);
            Cl_Common.ShippingParameters.AdditionalAddressesSet(vrcAddressSettings.AdditionalAddresses);
        }

        /// <summary>
        /// Keeps the default-sizes label and button enabled state equal to vrpUse.
        /// </summary>
        private void UseDefaultValues(bool vrpUse)
        {
            if (vrpUse)
				lblShowDefaultSizesList.Enabled = btnShowDefaultSizesList.Enabled = true;            
            else
				lblShowDefaultSizesList.Enabled = btnShowDefaultSizesList.Enabled = false;            
        }

        /// <summary>
        /// Only disables controls and never re-enables them, so GOLD or Plus licences keep whatever
        /// enabled state the controls already have.
        /// </summary>
        private void EnableControlsIfPlus()
        {
            // Below the GOLD edition (every licence of this program) document flags need a red or
            // green Plus option, and rewriting tracking to SO needs any Plus option.
            if (Cl_Common.Common.CurrentLicense.System != elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.GOLD &&
                !Presenter.CheckIfRedOrGreenPlus()) 
            {
                frbitDocumentFlag.Enabled = false;
            }

            if (Cl_Common.Common.CurrentLicense.System != elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.GOLD &&
                !Presenter.CheckIfAnyPlus())
            {
                frbitRewriteShipmentTrackingToSO.Enabled = false;
            }
        }

        /// <summary>
        /// Automatic shipment after save can be switched on for the five document kinds only when
        /// empty parcels are allowed and the licence is GOLD. In every other case all five are
        /// disabled.
        /// </summary>
        private void SetCreateShipmentAfterSavePosiibility()
        {
            bool enabled = frbitAllowToEmptyParcels.Checked && Cl_Common.Common.CurrentLicense.System == elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.GOLD;
            frbitAutoShipmentAfterSaveSO.Enabled = enabled;
            frbitAutoShipmentAfterSaveWS.Enabled = enabled;
            frbitAutoShipmentAfterSaveSI.Enabled = enabled;
            frbitAutoShipmentAfterSaveSR.Enabled = enabled;
            frbitAutoShipmentAfterSaveMM.Enabled = enabled;
        }

        private void SetOwnFieldsControls(ClM_Dictionary vrpDict)
        {
            // Licences below GOLD (every licence of this program) get a resized address control and
            // info texts saying own fields and flags need an extra option.
            if (Cl_Common.Common.CurrentLicense.System != elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.GOLD)
            {
                // Only the height changes, to 153; the width is kept.
                int controlWidth = vruAddressSettings.Size.Width;
                vruAddressSettings.Size = new Size(controlWidth, 153);
                // Info texts are appended, so a second call would add the notes again.
                vriDocumentShipmentInformation.InfoText += Environment.NewLine + Resources.OwnFieldsInfo;
                vriShipmentTracking.InfoText += Environment.NewLine + Resources.OwnFieldsInfo;
                vriGetTemplateFromOwnField.InfoText += Environment.NewLine + Resources.OwnFieldsInfo;
                vriDocumentFlag.InfoText += Environment.NewLine + Resources.FlagsInfo;
                vriAlternativeBoxMachineOwnFields.InfoText += Environment.NewLine + Resources.OwnFieldsInfo;
                vriDefaultBoxMachineOwnFields.InfoText += Environment.NewLine + Resources.OwnFieldsInfo;
            }

            // Without GOLD and without any Plus option, the own-field editing controls are
            // disabled and the own-field entry is removed from the shipment-information choices.
            if (Cl_Common.Common.CurrentLicense.System != elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.GOLD &&
                !Presenter.CheckIfAnyPlus())
            {
                btnEditShipmentOwnFields.Enabled = false;
                frbitShipmentTracking.Enabled = false;
                frbitGetTemplateFromOwnField.Enabled = false;
                frtxtDefaultBoxMachineOwnFieldOnSI.Enabled = false;
                frtxtDefaultBoxMachineOwnFieldOnSO.Enabled = false;
                frtxtDefaultBoxMachineOwnFieldOnWS.Enabled = false;
                frtxtDefaultBoxMachineOwnFieldOnBoS.Enabled = false;
                frtxtDefaultBoxMachineOwnFieldOnMM.Enabled = false;
                frtxtAlternativeBoxMachineOwnFieldOnSI.Enabled = false;
                frtxtAlternativeBoxMachineOwnFieldOnSO.Enabled = false;
                frtxtAlternativeBoxMachineOwnFieldOnWS.Enabled = false;
                frtxtAlternativeBoxMachineOwnFieldOnBoS.Enabled = false;
                frtxtAlternativeBoxMachineOwnFieldOnMM.Enabled = false;

                List<tb_dic_Value> list = vrpDict.GetDocumentShipmentInformationDictionary();
                // First throws when the dictionary has no entry with that exact name. The list is
                // changed before it is bound, so the own-field choice never appears.
                list.Remove(list.First(x => x.xv_name == "Pole własne"));
                bsDocumentShipmentInformation.DataSource = list;
            }
            else
                bsDocumentShipmentInformation.DataSource = vrpDict.GetDocumentShipmentInformationDictionary();
        }

        /// <summary>
        /// Copies the five DPD label and protocol format values from the store into their editors,
        /// then loads payment and automatic-operation settings as the other couriers do.
        /// </summary>
        private void FillControlsFromParametersDPD()
        {
            frintLabelTypeDpd.EditValue = ShippingCommon.Cl_Common.ShippingParameters.DPDLabelType;
            frintLabelFormatDpd.EditValue = ShippingCommon.Cl_Common.ShippingParameters.DPDLabelFormat;
            frintLabelPageFormatDpd.EditValue = ShippingCommon.Cl_Common.ShippingParameters.DPDLabelPageFormat;
            frintProtokolFormatDpd.EditValue = ShippingCommon.Cl_Common.ShippingParameters.DPDProtocolFormat;
            frintProtocolPageFormatDpd.EditValue = ShippingCommon.Cl_Common.ShippingParameters.DPDProtocolPageFormat;

            Presenter.FillPaymentSettings(vruPaymentSettingsDPD, ECourierType.DPD);
            vruAutomaticOperationDPD.Binder.BindToControl();
        }

        /// <summary>
        /// PEKAES also has a pickup-date control whose binder is filled alongside payment and
        /// automatic operation.
        /// </summary>
        private void FillControlsFromParametersPEKAES()
        {
            Presenter.FillPaymentSettings(vruPaymentSettingsPEKAES, ECourierType.PEKAES);
            vruAutomaticOperationPEKAES.Binder.BindToControl();
            vruPickUpDatePEKAES.Binder.BindToControl();
        }
        #endregion
    }
}
