/*
 * Partial of the administration form that moves courier settings between the form's editors and
 * the shared ShippingParameters store and wires up the form's event handlers. Per-courier Save
 * methods write editor values and payment settings back to the store, and Fill methods load them
 * into editors, both through the Presenter and the Binder objects. The Load handler fills lookup
 * data sources only for couriers the current privileges allow, then sets up own-field lists and
 * control states. Change handlers enable or disable dependent editors, and button handlers open
 * dialogs or refresh data.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using elmeTia.Controls;
using elmeTia.Controls.Administration.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Reflection;
using Newtonsoft.Json;
using Shipping.Administration.Interface;
using Shipping.Application.Shared.AllegroOne.Label.Enumeration;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.DAL;
using Shipping.DAL.Dtos.Output;
using Shipping.Utilities;
using Shipping.Utilities.Exceptions;
using Shipping.Utilities.FedEx.Enumeration;
using Shipping.Utilities.GLS;
using Shipping.Utilities.PEKAES.Enumeration;
using Shipping.Utilities.UPS;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace Shipping.Administration
{
  public partial class Frm_Administration : Frm_BaseAdministration, I_Administration
  {
	  #region Metody prywatne

		#region PSCService

	  /// <summary>
	  /// Writes the DPD label and protocol editor values into ShippingParameters, then saves
	  /// payment settings through the Presenter and pushes the automatic-operation controls into
	  /// their parameters. Convert.ToInt32 turns an empty (null) EditValue into 0, so a cleared
	  /// lookup is stored as 0 rather than throwing.
	  /// </summary>
	  private void SaveParametersFromControlsDPD()
	  {
		  ShippingCommon.Cl_Common.ShippingParameters["pa_DPDLabelType"] = Convert.ToInt32(frintLabelTypeDpd.EditValue);
		  ShippingCommon.Cl_Common.ShippingParameters["pa_DPDLabelFormat"] = Convert.ToInt32(frintLabelFormatDpd.EditValue);
		  ShippingCommon.Cl_Common.ShippingParameters["pa_DPDLabelPageFormat"] = Convert.ToInt32(frintLabelPageFormatDpd.EditValue);
		  ShippingCommon.Cl_Common.ShippingParameters["pa_DPDProtocolFormat"] = Convert.ToInt32(frintProtokolFormatDpd.EditValue);
		  ShippingCommon.Cl_Common.ShippingParameters["pa_DPDProtocolPageFormat"] = Convert.ToInt32(frintProtocolPageFormatDpd.EditValue);

		  Presenter.SavePaymentSettings(
		    vruPaymentSettingsDPD,
		    ECourierType.DPD);

		  vruAutomaticOperationDPD.Binder.BindToParameter();
	  }

	  /// <summary>
	  /// PEKAES has no directly written parameters here; only the automatic-operation and pick-up
	  /// date binders and the payment settings are saved.
	  /// </summary>
	  private void SaveParametersFromControlsPEKAES()
	  {
		  vruAutomaticOperationPEKAES.Binder.BindToParameter();
		  vruPickUpDatePEKAES.Binder.BindToParameter();
		  Presenter.SavePaymentSettings(vruPaymentSettingsPEKAES, ECourierType.PEKAES);
	  }

	  /// <summary>
	  /// Counterpart of FillControlsFromParametersRuch: the same two settings groups, written in
	  /// the opposite direction.
	  /// </summary>
	  private void SaveParametersFromControlsRuch()
	  {
			Presenter.SavePaymentSettings(vruPaymentSettingsRuch, ECourierType.Ruch);
			vruAutomaticOperationRuch.Binder.BindToParameter();
	  }

	  /// <summary>
	  /// Loads Ruch payment settings into their control and then copies stored parameters into the
	  /// automatic-operation controls via the binder.
	  /// </summary>
	  private void FillControlsFromParametersRuch()
	  {
			Presenter.FillPaymentSettings(vruPaymentSettingsRuch, ECourierType.Ruch);
			vruAutomaticOperationRuch.Binder.BindToControl();
		}

		/// <summary>
		/// Saves CZL payment settings and automatic operations in the same pattern as the other
		/// couriers.
		/// </summary>
		private void SaveParametersFromControlsCZL()
	  {
			Presenter.SavePaymentSettings(vruCZLPaymentSettings, ECourierType.CZL);
			vruCZLAutomaticOperations.Binder.BindToParameter();
		}

		/// <summary>
		/// Fills the CZL payment-settings control and automatic-operation controls from stored
		/// parameters.
		/// </summary>
		private void FillControlsFromParametersCZL()
		{
			Presenter.FillPaymentSettings(vruCZLPaymentSettings, ECourierType.CZL);
			vruCZLAutomaticOperations.Binder.BindToControl();
		}

		/// <summary>
		/// Besides loading payment settings and automatic operations, refreshes the Allegro account
		/// list from the Presenter. SetAllegroOneControls reads that list to decide which own-field
		/// editors are enabled.
		/// </summary>
		void FillControlsFromParametersAllegroOne()
		{
			Presenter.FillPaymentSettings(vruAllegroOnePaymentSettings, ECourierType.AllegroOne);
			vruAutomaticAperationAllegroOne.Binder.BindToControl();
			vruAllegroAccountList.DataSource = Presenter.GetAllegroDataSourceList();
		}

	  /// <summary>
	  /// Mirror of FillControlsFromParametersAllegroOne, except that the account list is not saved.
	  /// </summary>
	  private void SaveParametersFromControlsAllegroOne()
	  {
		  Presenter.SavePaymentSettings(vruAllegroOnePaymentSettings, ECourierType.AllegroOne);
		  vruAutomaticAperationAllegroOne.Binder.BindToParameter();
	  }

	  /// <summary>
	  /// The default InPost parcel type is written straight into ShippingParameters; a null
	  /// selection is stored as 0 by Convert.ToInt32.
	  /// </summary>
	  private void SaveParametersFromControlsInPost()
	  {
			ShippingCommon.Cl_Common.ShippingParameters["pa_InPostParcelType"] = Convert.ToInt32(frintInPostDefaultParcelType.EditValue);
		   Presenter.SavePaymentSettings(vruInPostPaymentSettings, ECourierType.InPost);
		   vruAutomaticOperationInPost.Binder.BindToParameter();
		}

		/// <summary>
		/// Sets the default parcel type from the stored parameter before the binders run, so the
		/// editor shows the saved value.
		/// </summary>
		private void FillControlsFromParametersInPost()
		{
			frintInPostDefaultParcelType.EditValue = (int)ShippingCommon.Cl_Common.ShippingParameters.InPostParcelType;

			// The caption text is split with Environment.NewLine so that it wraps onto a second
			// line in the check box.
			frbitCancelWeekendDelivery.Properties.Caption = String.Format("Automatycznie wyłączaj opcję \"Paczka w weekend\" podczas awizacji poza dozwolonym oknem{0}czasowym", Environment.NewLine);
			Presenter.FillPaymentSettings(vruInPostPaymentSettings, ECourierType.InPost);
			vruAutomaticOperationInPost.Binder.BindToControl();
		}

		/// <summary>
		/// Limits the package-dimension choices to those allowed for the selected default parcel
		/// type, then clears the dimension editor so no stale choice survives. For example, a
		/// parcel type of 2 leaves only dimension Id 4 in the list, and 8 leaves only Id 7. A
		/// parcel type not named in any branch leaves the previous dimension list in place.
		/// </summary>
		private void SetPackageTypeAndPackageDimensionDefaultTypes()
		{
			// If the parcel-type lookup has no data source, a leftover selected value would point
			// at nothing, so it is cleared first.
			if (bsInPostParcelType.DataSource == null && frintInPostDefaultParcelType.EditValue != null)
				frintInPostDefaultParcelType.EditValue = null;

			// With no parcel type selected, the dimension lookup gets no data source at all.
			if (frintInPostDefaultParcelType.EditValue == null)
				bsInPostPackageType.DataSource = null;
			else if (Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 2 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 4)
			{
				bsInPostPackageType.DataSource = Cl_DictionaryObject.
						ReturnListFromEnum<EInPostParcelDimensionType>().Where(x => x.Id == 4);
			}
			else if (Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 5 ||
				Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 17 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 3 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 1 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 16 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 6)
			{
				bsInPostPackageType.DataSource = Cl_DictionaryObject.ReturnListFromEnum<EInPostParcelDimensionType>().Where(x => x.Id == 1 || x.Id == 2 || x.Id == 3);
			}
			else if (Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 12 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 13 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 14 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 7)
			{
				bsInPostPackageType.DataSource = Cl_DictionaryObject.ReturnListFromEnum<EInPostParcelDimensionType>().Where(x => x.Id == 5 || x.Id == 1 || x.Id == 2 || x.Id == 3);
			}
			else if (Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 10 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 9 || Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 11)
			{
				bsInPostPackageType.DataSource = Cl_DictionaryObject.ReturnListFromEnum<EInPostParcelDimensionType>().Where(x => x.Id == 5 || x.Id == 1 || x.Id == 2 || x.Id == 3);
			}
			else if (Convert.ToInt32(frintInPostDefaultParcelType.EditValue) == 8)
			{
				bsInPostPackageType.DataSource = Cl_DictionaryObject.ReturnListFromEnum<EInPostParcelDimensionType>().Where(x => x.Id == 7);
			}

			// Runs in every branch, so any earlier dimension choice must be picked again from the
			// new list.
			frintInPostDefaultParcelDimensionType.EditValue = null;
		}

		#endregion

		#region Logic

		/// <summary>
		/// Returns true only when the "all types" box is unchecked and no list item with a non-null
		/// Value is checked. Returns false as soon as either kind of selection is found. Items
		/// whose Value is null are ignored even when they are checked.
		/// </summary>
		private bool ValidatefrbitTypeOfDocument()
	  {
		  if (frbitAlltypeOfDocument.Checked)
			  return false;

		  foreach (var item in frbitTypeOfDocument.Properties.GetItems())
		    if (((ListBoxItem)item).Value != null && ((CheckedListBoxItem)item).CheckState == CheckState.Checked)
		      return false;

		  return true;
	  }

	  #endregion

	  #region License

	  private System.Windows.Forms.Control.ControlCollection FindAdministrationControl()
	  {
		  // Looks at the last tab page only, so the license button is found only if it sits
		  // somewhere on that page.
		  XtraTabPage tabPage = tabSettings.TabPages.Last();
		  return tabPage.Controls;
	  }

	  private void AddEventToLicenseButton(System.Windows.Forms.Control.ControlCollection vrpAdministrationControl)
	  {
		  // Find with searchAllChildren set to true searches nested containers too. FirstOrDefault
		  // yields null when no control has that name, and the null check below then skips the
		  // wiring.
		  System.Windows.Forms.Control control = vrpAdministrationControl.Find("btnLoadLicense", true).FirstOrDefault();

		  if (control != null)
			  control.Click += btnLoadLicensePressed;
	  }

	  /// <summary>
	  /// Uses the same lookup as AddEventToLicenseButton so the handler is detached from the same
	  /// control it was attached to.
	  /// </summary>
	  private void RemoveEventFromLicenseButton(System.Windows.Forms.Control.ControlCollection vrpAdministrationControl)
	  {
		  System.Windows.Forms.Control control = vrpAdministrationControl.Find("btnLoadLicense", true).FirstOrDefault();

		  if (control != null)
			  control.Click -= btnLoadLicensePressed;
	  }

	  #endregion

	  #endregion

	  #region Metody wirtualne

	  protected override void OnFormClosed(FormClosedEventArgs e)
    {
      base.OnFormClosed(e);
    }

    #endregion

    #region Metody zdarzeń

    /// <summary>
    /// Only tells the user that the program must be restarted after the license change.
    /// </summary>
    private void btnLoadLicensePressed(object sender, EventArgs e)
    {
		  ShippingCommon.Cl_Common.Messages.Message(Shipping.Properties.Resources.AfterChangesProgramNeedsToBeReloaded, E_WhitespaceCharacterType.None);
    }

    /// <summary>
    /// The Delete button of the default-courier editor clears its value, leaving no default
    /// courier.
    /// </summary>
    private void frintDefaultCourier_ButtonPressed(Object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
        frintDefaultCourier.EditValue = null;
    }
    #endregion

    #region Metody zdarzeń formualrza

    /// <summary>
    /// Each courier block runs only when Privileges grants that courier, so editors of unlicensed
    /// couriers keep empty data sources. Any exception stops the rest of the loading and is shown
    /// to the user as an error message.
    /// </summary>
    private void Frm_Administration_Load(Object sender, EventArgs e)
    {
      try
      {
        Business.ClM_Dictionary dictionary = new Business.ClM_Dictionary();

        FillGeneralDictionaries();

				bsDefaultCourier.DataSource = dictionary.GetCourierTypes(true);

				if (ShippingCommon.Cl_Common.Privileges.DHL)
        {
          bsDHLParcelType.DataSource = vrcDictionary.GetParcelTypes(ECourierType.DHL);

          FillPrinterDictionaries(frtxtPrinterDHL, frtxtPrinterWorkstationDHL);
        }

        if (ShippingCommon.Cl_Common.Privileges.PPL)
        {
          bsPPLParcelType.DataSource = vrcDictionary.GetParcelTypes(ECourierType.PPL);

          FillPrinterDictionaries(frtxtPrinterPPL, frtxtPrinterWorkstationPPL);
        }

        if (ShippingCommon.Cl_Common.Privileges.UPS)
        {
          bsUPSParcelType.DataSource = vrcDictionary.GetParcelTypes(ECourierType.UPS);
          bsUPSLabelType.DataSource = vrcDictionary.GetUPSDictionary(E_DictionaryUPS.LabelType);

          FillPrinterDictionaries(frtxtPrinterUPS, frtxtPrinterWorkstationUPS);
        }

        if (ShippingCommon.Cl_Common.Privileges.GLS)
        {
          bsGLSParcelType.DataSource = vrcDictionary.GetParcelTypes(ECourierType.GLS);
          bsGLSLabelType.DataSource = Cl_DictionaryObject.ReturnListFromEnum<E_GLSLabelType>();
          bsGLSProofOfDespatchType.DataSource = Cl_DictionaryObject.ReturnListFromEnum<E_GLSProofOfDespatchType>();

          FillPrinterDictionaries(frtxtPrinterGLS, frtxtPrinterWorkstationGLS);
        }

        if (ShippingCommon.Cl_Common.Privileges.FedEx)
        {
          bsFedExParcelType.DataSource = vrcDictionary.GetParcelTypes(ECourierType.FedEx);
          bsFedExLabelType.DataSource = vrcDictionary.GetFedExDictionary(E_FedExDictionary.LabelType);
          bsFedExPackageType.DataSource = vrcDictionary.GetFedExDictionary(E_FedExDictionary.PackageType);


          FillPrinterDictionaries(frtxtPrinterFedEx, frtxtPrinterWorkstationFedEx);
        }

        if (ShippingCommon.Cl_Common.Privileges.InPost)
        {

			    bsInPostLabelType.DataSource = Cl_DictionaryObject.ReturnListFromEnum<E_InPostProgramLabelType>();

			    // The default InPost account is read directly through a DAO. When no account is
			    // marked IsDefault, or its Id is 0, the InPost parcel binding sources are not
			    // loaded.
			    var shippingDAO = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
			    var courierAccountQueryService = shippingDAO.Query.CourierAccountQueryService;
			    var courierType = (int)ECourierType.InPost;
			    var dataSource = courierAccountQueryService.CourierAccountListLoad(courierType);
			    var courierAccount = dataSource.FirstOrDefault(x => x.IsDefault);

					if ((courierAccount?.Id ?? 0) != 0)
		      {
						// The list entry is used only to find the Id; the full account is fetched
						// again to obtain its decrypted parameter and login for loading the parcel
						// binding sources.
						var account = courierAccountQueryService.CourierAccountGet(courierAccount.Id);
				    LoadInPostParcelsBindingSources(account.DecryptedAdditionalParam1, account.Login);
					}
					
					FillPrinterDictionaries(frtxtPrinterInPost, frtxtPrinterWorkstationInPost);
        }

        if (ShippingCommon.Cl_Common.Privileges.DPD)
        {
          bsDPDParcelType.DataSource = vrcDictionary.GetParcelTypes(ECourierType.DPD);

          FillPrinterDictionaries(frtxtPrinterDPD, frtxtPrinterWorkstationDPD);
        }

        if (ShippingCommon.Cl_Common.Privileges.PEKAES)
        {
          Shipping.View.PEKAES.Cl_PEKAESHelper helper = new Shipping.View.PEKAES.Cl_PEKAESHelper();
          bsPEKAESParcelType.DataSource = vrcDictionary.GetParcelTypes(ECourierType.PEKAES);
          bsPEKAESLabelType.DataSource = vrcDictionary.GetPEKAESDictionary(E_PEKAESDictionary.LabelType);

          FillPrinterDictionaries(frtxtPrinterPEKAES, frtxtPrinterWorkstationPEKAES);
        }

        if (ShippingCommon.Cl_Common.Privileges.Ruch)
        {
          FillPrinterDictionaries(frtxtPrinterRuch, frtxtPrinterWorkstationRuch);
        }

        if (ShippingCommon.Cl_Common.Privileges.CZL)
        {
            bsCZLPackageType.DataSource = vrcDictionary.GetParcelTypes(ECourierType.CZL);
            FillPrinterDictionaries(frtxtCZLPrinterName, frtxtCZLWorkstationPrinterName);
        }

        if (ShippingCommon.Cl_Common.Privileges.AllegroOne)
        {
          bsAllegroLabelSize.DataSource = Cl_DictionaryObject.ReturnListFromEnum<E_AllegroOneLabelSize>();

          FillPrinterDictionaries(frtxtAllegroOnePrinterName, frtxtAllegroOneWorkstationPrinterName);
          // Called after the Allegro label sizes and printers are set. It only reads the account
          // list's current DataSource and does not load it.
          SetAllegroOneControls();
        }

        SetOwnFieldsControls(vrcDictionary);

				EnableControlsIfPlus();
        SetCreateShipmentAfterSavePosiibility();

				// GetDocumentOwnFields is called once for the full list and once more for each
				// filtered list, one filter per Type code.
				bsOwnFields.DataSource = dictionary.GetDocumentOwnFields();
        bsOwnFieldsSI.DataSource = dictionary.GetDocumentOwnFields().Where(x => x.Type == -2);
        bsOwnFieldSO.DataSource = dictionary.GetDocumentOwnFields().Where(x => x.Type == -8);
        bsOwnFieldWS.DataSource = dictionary.GetDocumentOwnFields().Where(x => x.Type == -4);
        bsOwnFieldBoS.DataSource = dictionary.GetDocumentOwnFields().Where(x => x.Type == -16);
        bsOwnFieldMM.DataSource = dictionary.GetDocumentOwnFields().Where(x => x.Type == -27);
        bsDHLApiLabelType.DataSource = Cl_ReflectionManager.CreateListDictionaryTypeFromClass(typeof(Shipping.Utilities.DHL.Cl_DHLLabelType));
      }
      catch (Exception di)
      {
        ShippingCommon.Cl_Common.Messages.Error(di.Message, E_WhitespaceCharacterType.None);
      }
    }

    /// <summary>
    /// The client-ID own-field editors are enabled only when the account list has more than one
    /// entry. If DataSource is null, the comparison is false and all five editors are disabled.
    /// </summary>
    private void SetAllegroOneControls()
    {
      var isAnyAllegroAccountData =
        vruAllegroAccountList.DataSource?.Count > 1;

      frtxtAllegroClientIdOwnFieldFS.Enabled =
        frtxtAllegroClientIdOwnFieldPA.Enabled =
        frtxtAllegroClientIdOwnFieldZK.Enabled =
        frtxtAllegroClientIdOwnFieldWZ.Enabled =
        frtxtAllegroClientIdOwnFieldMM.Enabled =
        isAnyAllegroAccountData;
    }

    /// <summary>
    /// Both period lookups get their own BindingSource over the date dictionary, so selecting in
    /// one does not move the other's position.
    /// </summary>
    private void FillGeneralDictionaries()
    {
      frintDocumentPeriod.Properties.DataSource = new BindingSource(Cl_DateDictionary.GetDateDictionary(), null);
      frintDocumentPeriod.Properties.ValueMember = "Value";
      frintDocumentPeriod.Properties.DisplayMember = "Key";

      frintDocumentPeriod.Properties.Columns.Add(new LookUpColumnInfo(("Key"), "Nazwa"));

      frintShipmentPeriod.Properties.DataSource = new BindingSource(Cl_DateDictionary.GetDateDictionary(), null);
      frintShipmentPeriod.Properties.ValueMember = "Value";
      frintShipmentPeriod.Properties.DisplayMember = "Key";

      frintShipmentPeriod.Properties.Columns.Add(new LookUpColumnInfo(("Key"), "Nazwa"));
    }

    private void btnFedExDefaultSettings_Click(object sender, EventArgs e)
    {
      try
      {
        Presenter.EditDefaultValues(ECourierType.FedEx);
      }
      catch (Exception exc)
      {
        ShippingCommon.Cl_Common.Messages.Error(exc.Message, E_WhitespaceCharacterType.None);
      }
    }

    /// <summary>
    /// Refreshes the receiving points for PPL only. Unlike the other button handlers, any exception
    /// is not caught here.
    /// </summary>
    private void btnUpdateReceivingPoints_Click(object sender, EventArgs e)
    {
			Shipping.ReceivingPoints.ReceivingPointManager vrpManager = new Shipping.ReceivingPoints.ReceivingPointManager();
			vrpManager.UpdateReceivingPoint(ECourierType.PPL);
    }

    /// <summary>
    /// Checking the box enables the dependent editors and reloads the stored DocumentShipmentField
    /// value. Unchecking disables them and clears the field value, so a later check starts again
    /// from the stored parameter.
    /// </summary>
    private void frbitDocumentShipmentInformation_CheckedChanged(Object sender, EventArgs e)
    {
      try
      {
        if (frbitDocumentShipmentInformation.Checked)
        {
          frintDocumentShipmentField.Enabled = true;
          frintDocumentShipmentField.EditValue = Convert.ToInt16(ShippingCommon.Cl_Common.ShippingParameters.DocumentShipmentField);
          frbitShipmentOverwriteField.Enabled = true;
          frbitSaveOnlyShipmentWaybillNumber.Enabled = true;
        }
        else
        {
          frintDocumentShipmentField.Enabled = false;
          frbitShipmentOverwriteField.Enabled = false;
          frintDocumentShipmentField.EditValue = null;
          frbitSaveOnlyShipmentWaybillNumber.Enabled = false;
        }
      }
      catch (Exception ex)
      {
        ShippingCommon.Cl_Common.Log.HandleException(ex);
      }
    }

    /// <summary>
    /// Same enable-and-reload or disable-and-clear logic as for shipment information, applied to
    /// the parcel field editors.
    /// </summary>
    private void frbitDocumentParcelInformation_CheckedChanged(Object sender, EventArgs e)
    {
      try
      {
        if (frbitDocumentParcelInformation.Checked)
        {
          frintDocumentParcelField.Enabled = true;
          frintDocumentParcelField.EditValue = Convert.ToInt16(ShippingCommon.Cl_Common.ShippingParameters.DocumentParcelField);
          frbitParcelOverwriteField.Enabled = true;
          frbitSaveOnlyParcelWaybillNumber.Enabled = true;
        }
        else
        {
          frintDocumentParcelField.Enabled = false;
          frbitParcelOverwriteField.Enabled = false;
          frintDocumentParcelField.EditValue = null;
          frbitSaveOnlyParcelWaybillNumber.Enabled = false;
        }
      }
      catch (Exception ex)
      {
        ShippingCommon.Cl_Common.Log.HandleException(ex);
      }
    }

    /// <summary>
    /// The own-fields button is disabled first and re-enabled only when the selected value converts
    /// to 3. A null value therefore always leaves it disabled.
    /// </summary>
    private void frintDocumentShipmentField_EditValueChanged(Object sender, EventArgs e)
    {
      try
      {
        btnEditShipmentOwnFields.Enabled = false;

        if (frintDocumentShipmentField.EditValue != null && Convert.ToInt32(frintDocumentShipmentField.EditValue) == 3)
        {
          btnEditShipmentOwnFields.Enabled = true;
        }
      }
      catch (Exception ex)
      {
        ShippingCommon.Cl_Common.Log.HandleException(ex);
      }
    }

    /// <summary>
    /// Opens the own-fields dialog for shipment document types modally and disposes it when it
    /// closes.
    /// </summary>
    private void btnEditShipmentOwnFields_Click(object sender, EventArgs e)
    {
        try
      {
        using (Shipping.View.Frm_DocumentOwnFields vrfDocumentOwnFields = new Shipping.View.Frm_DocumentOwnFields(E_AdministrationDictionaryType.ShipmentDocumentTypeGT))
          vrfDocumentOwnFields.ShowDialog();
      }
      catch (Exception ex)
      {
        ShippingCommon.Cl_Common.Log.HandleException(ex);
      }
    }

    /// <summary>
    /// Templates can be edited only when every active courier has a default account. Otherwise the
    /// user gets a message and no dialog opens.
    /// </summary>
    private void btnShowTemplates_Click(object sender, EventArgs e)
    {
      try
      {
        if (!CheckIfAllAvailableCourierHasDefaultAccountFilled())
        {
          ShippingCommon.Cl_Common.Messages.Message("Aby dodawać szablony dodaj konta domyślne dla wszystkich aktywnych kurierów.", E_WhitespaceCharacterType.None);
          return;
        }
        using (ShippingSettings.View.Frm_TemplateList vrfTemplates = new ShippingSettings.View.Frm_TemplateList())
          vrfTemplates.ShowDialog();
      }
      catch (Exception ex)
      {
        ShippingCommon.Cl_Common.Log.HandleException(ex);
      }
    }

    private void btnEditWeightCategory_Click(object sender, EventArgs e)
    {
      try
      {
        using (Administration.WeightSettings.Frm_WeightCategories vrfWeightCategories = new Administration.WeightSettings.Frm_WeightCategories())
          vrfWeightCategories.ShowDialog();
      }
      catch (Exception ex)
      {
        ShippingCommon.Cl_Common.Log.HandleException(ex);
      }
    }

    /// <summary>
    /// EditValueChanging fires before the new value is applied, so Checked still holds the old
    /// state. The document-type list is enabled when "all" was checked and is now being unchecked,
    /// and disabled in the opposite case.
    /// </summary>
    private void frbitAlltypeOfDocument_EditValueChanging(object sender, ChangingEventArgs e)
    {
      frbitTypeOfDocument.Enabled = frbitAlltypeOfDocument.Checked;
    }
    #endregion
  }
}
