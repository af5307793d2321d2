/*
 * Edits the details of one UPS shipment record passed to the constructor. The constructor fills
 * the controls from the record and then applies the package-type rules. UpdateShipment copies the
 * control values back onto that same object. Outside callers push amounts in through SetValue,
 * SetCoDValue and SetContent, and ValidateForm reports errors on the controls through the error
 * provider. The COD editor is switched on and off by its glyph button through the shared
 * Cl_Utilities helpers, and a blocked COD editor means no COD amount.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Properties;
using Shipping.View.Interface;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shipping.Utilities;

namespace Shipping.View.UPS
{
    using Resources = Shipping.Properties.Resources;
   internal partial class UC_ShipmentDetailsUPS : DevExpress.XtraEditors.XtraUserControl, I_ParcelDetails, I_CoDService, I_Value , I_AvaliableServicesBasedOnPackageType, I_Content
   {
      /// <summary>
      /// The record given to the constructor. FillForm and SetAvaliableServicesBasedOnPackageType
      /// read it, and UpdateShipment writes into it, so edits land on the caller's object.
      /// </summary>
      Shipping.Context.tb_cur_ShipmentUPS vrcShipment;
      ClP_ShipmentDetails vrcPresenter;
      readonly bool vrcAdministration;

      #region Properties

      #region I_Content

      #region TabName

      public string TabName
      {
         get
         {
            return Resources.cnsTabDetails;
         }
      }

      #endregion

      #endregion

      #region Dictionaries

      #region I_ParcelDetails

      public List<tb_dic_Dictionary> DictionaryDataSource
      {
         get; set;
      }

      #endregion

      #endregion

      #endregion

      #region Constructors

      public UC_ShipmentDetailsUPS(Context.tb_cur_ShipmentUPS vrpShipment, bool vrpAdministration = false)
      {
         // Must come first, because FillForm writes to the editors created here.
         InitializeComponent();
         this.vrcShipment = vrpShipment;
         this.vrcAdministration = vrpAdministration;
         vrcPresenter = new ClP_ShipmentDetails(this);
         if (!DesignMode)
         {
            FillForm();
            // Runs after FillForm, so its unchecking of Saturday delivery and carbon neutral
            // overrides the flags loaded from the record.
            SetAvaliableServicesBasedOnPackageType();
         }
      }
      #endregion

      #region Methods

      /// <summary>
      /// If any assignment throws, the exception is logged and the fields after it keep their
      /// designer defaults.
      /// </summary>
      private void FillForm()
      {
         try
         {
            frtxtDesc.EditValue = vrcShipment.ups_desc;
            frbitCarbonNeutral.Checked = vrcShipment.ups_carbonneutral;
            frbitDeliveryConfirmation.Checked = vrcShipment.ups_deliveryconfirmation;
            frbitEmailConfirmation.Checked = vrcShipment.ups_emailnotification;
            frbitReturnDocument.Checked = vrcShipment.ups_returndocument;
            frbitSaturdayDelivery.Checked = vrcShipment.ups_saturdaydelivery;
            // A null COD leaves the editor blocked, and a stored amount unblocks it and shows it.
            SetControlValue(frdecCOD, vrcShipment.ups_cod);
         }
         catch (Exception ex)
         {
            Cl_Common.Log.HandleException(ex);
            return;
         }
      }

      /// <summary>
      /// For 12.50 the editor is activated and shows 12.50. For null it is only blocked, and its
      /// EditValue is left untouched.
      /// </summary>
      private void SetControlValue(DevExpress.XtraEditors.CalcEdit vrpControl, decimal? vrpValue)
      {
         if (vrpValue.HasValue)
         {
            Shipping.Utilities.Cl_Utilities.ActivateButtonEditControl(vrpControl);
            vrpControl.EditValue = vrpValue;
            return;
         }

         Shipping.Utilities.Cl_Utilities.BlockButtonEditControl(vrpControl);
         return;
      }

      private void frdecCOD_ButtonPressed(object sender, ButtonPressedEventArgs e)
      {
         Shipping.Utilities.Cl_Utilities.EditButtonPressed(frdecCOD, e.Button);

         // The button has just toggled the editor's state. A now-disabled editor is cleared so
         // that UpdateShipment stores null.
         if (!Shipping.Utilities.Cl_Utilities.IsControlEnabled(frdecCOD))
         {
            frdecCOD.EditValue = null;
            return;
         }

         // Enabling an empty editor seeds zero, so ValidateForm's enabled-but-empty check does not
         // fail at once.
         if (frdecCOD.EditValue == null)
         {
            frdecCOD.EditValue = decimal.Zero;
            return;
         }

         
      }

      private void frdecValue_ButtonPressed(object sender, ButtonPressedEventArgs e)
      {
         // Same toggle pattern as the COD editor, applied to the package value editor.
         Shipping.Utilities.Cl_Utilities.EditButtonPressed(frdecValue, e.Button);

         if(!Shipping.Utilities.Cl_Utilities.IsControlEnabled(frdecValue))
         {
            frdecValue.EditValue = null;
            return;
         }

         if(frdecValue.EditValue == null)
         {
            frdecValue.EditValue = decimal.Zero;
            return;
         }
      }

      #endregion

      #region I_Content

      /// <summary>
      /// Aktualizuje przesyłkę
      /// </summary>
      public void UpdateShipment()
      {
         // Text is used, so an empty description is saved as an empty string rather than null.
         vrcShipment.ups_desc = frtxtDesc.Text;
         vrcShipment.ups_carbonneutral = frbitCarbonNeutral.Checked;
         vrcShipment.ups_deliveryconfirmation = frbitDeliveryConfirmation.Checked;
         vrcShipment.ups_emailnotification = frbitEmailConfirmation.Checked;
         vrcShipment.ups_returndocument = frbitReturnDocument.Checked;
         vrcShipment.ups_saturdaydelivery = frbitSaturdayDelivery.Checked;
      
         if(frdecCOD.EditValue == null)
         {
            vrcShipment.ups_cod = null;
         }
         else
         {
            // An EditValue of 15.5 is stored as 15.5m.
            vrcShipment.ups_cod = Convert.ToDecimal(frdecCOD.EditValue);
         }
      }

      #endregion

      #region I_ParcelDetails

      /// <summary>
      /// Both checks always run, so both error icons can appear together. The result is false if
      /// either check fails.
      /// </summary>
      public bool ValidateForm()
      {
         bool vrlResult = true;

         if (Shipping.Utilities.Cl_Utilities.IsControlEnabled(frdecCOD) && frdecCOD.EditValue == null)
         {
            vrlResult = false;
            epvError.SetError(frdecCOD, Resources.cnsErrorPositiveValue, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            epvError.SetIconAlignment(frdecCOD, ErrorIconAlignment.MiddleRight);
         }

         // The limit of 35 matches the editor's MaxLength and is passed into the message text.
         if (frtxtDesc.Text.Length > 35)
         {
            epvError.SetError(frtxtDesc, string.Format(Shipping.View.Resource.PPL.Messages.TooLongShipmentDescription, 35));
            epvError.SetIconAlignment(frtxtDesc, ErrorIconAlignment.MiddleRight);
            vrlResult = false;
         }

         return vrlResult;
      }

      #endregion

      #region I_Value

      /// <summary>
      /// Zero or negative amounts are ignored. A positive amount is written when UPS
      /// auto-calculation is switched on or the call is not automatic. For example, (100, true)
      /// with auto-calculation off changes nothing, while (100, false) writes 100.
      /// </summary>
      public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
      {
         if (vrpValue > decimal.Zero)
         {
            if(ShippingCommon.Cl_Common.ShippingParameters.AutoCalculatePackagesValueUPS || !vrpAutomaticOperationEnabled)
            {
               Shipping.Utilities.Cl_Utilities.ActivateButtonEditControl(frdecValue);
               frdecValue.EditValue = vrpValue;
            }
         }
      }

      #endregion

      #region I_CoDService

      /// <summary>
      /// The value is written even when it is zero or negative if the editor is not blocked. The
      /// editor is unblocked for a positive amount, and a blocked field is left empty.
      /// </summary>
      public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
      {
         //nie ma znaczenia, czy aktualizować automatycznie, czy też nie
         if (vrpValue > decimal.Zero)
         {
            Shipping.Utilities.Cl_Utilities.ActivateButtonEditControl(frdecCOD);            
         }
         // The editor has no Plus button, so a blocked one is told by ReadOnly.
         if (!frdecCOD.Properties.ReadOnly)
         {
            frdecCOD.EditValue = vrpValue;
         }

      }

      /// <summary>
      /// The body is empty, so a title passed in has no effect on this control.
      /// </summary>
      public void SetCoDTitle(string vrlTitle)
      {
      }
      #endregion

      #region I_AvaliableServicesBasedOnPackageType
      /// <summary>
      /// Ustawia dostępność kontrolek w zależności od rodzaju paczek na przesyłce
      /// </summary>
      public void SetAvaliableServicesBasedOnPackageType()
      {
         // No parcel type offers Saturday delivery. It is also unchecked here, so a hidden true
         // value cannot be saved.
         frbitSaturdayDelivery.Enabled = false;
         frbitSaturdayDelivery.Checked = false;

         // Carbon neutral is blocked when a UPS_Standard shipment holds any pallet. The early
         // return stops the re-enable step below from undoing this.
         if (vrcShipment.ParcelTypeEnum == ShippingCommon.Utilities.E_UPSParcelType.UPS_Standard)
         {
            // Matches when at least one parcel has the pallet package type code.
            if (vrcShipment.tb_cur_Parcel.Any(x => x.par_packagetype == (int)Shipping.Utilities.UPS.E_UPSStandardPackageType.Palette))
            {
               frbitCarbonNeutral.Enabled = false;
               frbitCarbonNeutral.Checked = false;
               return;
            }
         }
         // Other shipments get the option enabled again, and its checked state is kept.
         if (!frbitCarbonNeutral.Enabled)
         {
            frbitCarbonNeutral.Enabled = true;
         }
      }



      #endregion

      #region I_Content

      public void SetContent(string vrpContent)
      {
         // Replaces the description, and UpdateShipment later copies it to ups_desc.
         frtxtDesc.Text = vrpContent;
      }

      #endregion

      /// <summary>
      /// The handler wired to the COD editor's buttons in the designer. It follows the same
      /// toggle-then-seed order as above.
      /// </summary>
      private void frdecCOD_ButtonPressed_1(object sender, ButtonPressedEventArgs e)
      {
         Shipping.Utilities.Cl_Utilities.EditButtonPressed(frdecCOD, e.Button);

         if (!Shipping.Utilities.Cl_Utilities.IsControlEnabled(frdecCOD))
         {
            frdecCOD.EditValue = null;
            return;
         }

         if (frdecCOD.EditValue == null)
         {
            frdecCOD.EditValue = decimal.Zero;
            return;
         }


      }

      /// <summary>
      /// Clearing the value (null) is allowed. Any text containing a minus sign is rejected.
      /// Otherwise the text is parsed, and a negative result is rejected too, so zero and positive
      /// amounts pass.
      /// </summary>
      private void frdecCOD_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
      {
         //tylko  dodatnie wartości 

         string vrlCodValue = (e.NewValue)?.ToString();
         if (vrlCodValue != null)
         {
            if (vrlCodValue.Contains("-"))
            {
               e.Cancel = true;
            }
            decimal vrlCod = decimal.Zero;
            // Dots become commas before the parse, which uses the current culture. For example,
            // "12.5" is parsed as "12,5".
            if (decimal.TryParse(vrlCodValue.Replace(".",","), out vrlCod))
            {
               if(vrlCod < decimal.Zero)
               {
                  e.Cancel = true;
               }                  
            }
         }          
        
      }


}
}
