/*
 * Shows and edits the Czechlogistik fields of a tb_cur_ShipmentCZL (cash-on-delivery amount,
 * insurance, reference number and receiving point) and writes them back to the shipment. The
 * constructor loads the editors from the shipment, and UpdateShipment copies them back, deriving
 * the carrier code from the parcel type's EnumNameAttribute. The receiving point lives in two
 * places: the editor text shows its name, while the editor Tag holds its id, and only the Tag is
 * saved. ParcelType_Changed clears the point and enables the picker for five parcel types. The
 * Plus button opens a point list whose kind is chosen from the parcel type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.View;
using Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration;
using Shipping.Application.Utilities.CustomAttribute;
using Shipping.Context;
using Shipping.Couriers;
using Shipping.Couriers.DTO.Czechlogistik;
using Shipping.Interface;
using Shipping.Utilities;
using Shipping.View.Czechlogistik.Details.Interface;
using Shipping.View.Czechlogistik.Details.Presenter;
using Shipping.View.Interface;
using Shipping.View.Resource.PPL;
using ShippingCommon;

namespace Shipping.View.Czechlogistik.Details.View
{
   public partial class UC_CzechlogistikShipmentDetails : XtraUserControl, I_CzechlogistikShipmentDetails, I_Value, I_CoDService, I_ParcelType, I_Content, I_ParcelDetails
   {
      #region Fields

      private ClP_ChechlogistikShipmentDetails vrcPresenter;
      private tb_cur_ShipmentCZL _shipment;

      #endregion

      #region Properties

      public decimal CodValue
      {
         // Convert.ToDecimal turns a null EditValue into 0, so an empty editor reads as zero.
         get { return Convert.ToDecimal(frdecCOD.EditValue); }
         set { frdecCOD.EditValue = value; }
      }


      public decimal InsuranceValue
      {
         // Rounds to two decimals with the default midpoint-to-even rule, so 12.345 becomes 12.34
         // and 12.355 becomes 12.36.
         get { return Math.Round(Convert.ToDecimal(frdecInsuranceValue.EditValue), 2); }
         set { frdecInsuranceValue.EditValue = value; }
      }

      public string TabName
      {
         get { return "Szczegóły"; }
      }

      public tb_cur_ShipmentCZL ShipmentCZL
      {
         get { return _shipment; }
         set { _shipment = value; }
      }

      #endregion

      #region Methods

      public UC_CzechlogistikShipmentDetails(tb_cur_ShipmentCZL shipment)
      {
         InitializeComponent();
         _shipment = shipment;
         // The presenter is built after _shipment is set and the editors exist.
         vrcPresenter = new ClP_ChechlogistikShipmentDetails(this);

         // FillForm reads _shipment, so it is skipped when the control is hosted in the designer.
         if (!DesignMode)
         {
            FillForm();
         }
      }

      private void FillForm()
      {
         frdecCOD.EditValue = _shipment.czl_CodValue;
         frdecInsuranceValue.EditValue = _shipment.czl_Insurance;
         frtxtReferenceNumber.EditValue = _shipment.czl_ReferenceNr;
         // The name lookup runs only when a point id is stored. SetReceivingPoint repeats the
         // check because it is public and can be called on its own.
         if (!string.IsNullOrEmpty(_shipment.czl_ReceivingPointId))
         {
            SetReceivingPoint();
         }
      }

      public void ParcelType_Changed()
      {
         // The point is cleared on every parcel type change because a point picked for one type's
         // list is not carried over to another.
         frintReceivingPoint.EditValue = null;
         frintReceivingPoint.Tag = null;

         frintReceivingPoint.Enabled = 
            _shipment.sh_par_type == (int)E_CZLParcelType.Funkurier ||
            _shipment.sh_par_type == (int)E_CZLParcelType.CP ||
            _shipment.sh_par_type == (int)E_CZLParcelType.sps ||
            _shipment.sh_par_type == (int)E_CZLParcelType.SP ||
            _shipment.sh_par_type == (int)E_CZLParcelType.mpl;
      }

      public void SetReceivingPoint()
      {
         if (!string.IsNullOrEmpty(_shipment.czl_ReceivingPointId))
         {
            // GetReceivingPointName returns null when the point is not found. The editor then
            // shows its NullText, while the Tag still gets the stored id.
            frintReceivingPoint.EditValue = frintReceivingPoint.Text = GetReceivingPointName(_shipment.czl_ReceivingPointId);
            frintReceivingPoint.Tag = _shipment.czl_ReceivingPointId;
         }
      }

      #endregion
      #region Interface implementation

      #region I_CoDService

      public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrcDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
      {
         // Only a positive amount activates the COD editor. Zero or negative amounts are still
         // written to both the editor and the shipment.
         if (vrpValue > 0)
         {
            Cl_Utilities.ActivateButtonEditControl(frdecCOD);
         }
         _shipment.czl_CodValue = CodValue = vrpValue;
      }

      #endregion

      #region I_Content

      public void SetContent(string vrpContent)
      {
         frtxtReferenceNumber.Text = vrpContent;
      }

      #endregion
      #region I_ParcelDetails

      public void UpdateShipment()
      {
         // Insurance and declared value both take the same rounded insurance amount.
         _shipment.czl_Insurance = InsuranceValue;
         _shipment.czl_DeclaredValue = InsuranceValue;

         _shipment.czl_CodValue = CodValue;

         Type type = typeof(E_CZLParcelType);

         // Finds the enum member named after the parcel type and reads its EnumNameAttribute Name.
         // A null sh_par_type, or a member without the attribute, throws here.
         string carrierCode = ((EnumNameAttribute)type.GetMember(((E_CZLParcelType)_shipment.sh_par_type.Value).ToString()).First()
                 .GetCustomAttributes(typeof(EnumNameAttribute), false).First()).Name;

         _shipment.czl_CarrierCode = carrierCode;
         
         _shipment.czl_ReferenceNr = Convert.ToString(frtxtReferenceNumber.EditValue);
         // An empty or missing Tag is saved as null, not as an empty string.
         _shipment.czl_ReceivingPointId = string.IsNullOrEmpty(Convert.ToString(frintReceivingPoint.Tag)) ? null : Convert.ToString(frintReceivingPoint.Tag);
      }

      public bool ValidateForm()
      {
         // Performs no checks; the form always passes.
         return true;
      }

      public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

      #endregion

      #region Private methods

      private void frintReceivingPoint_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
         {
            // Balikovnia is the fallback for every type not listed below, including CP.
            E_ReceivingPoint carrier = E_ReceivingPoint.ShipmentCZLBalikovnia;

            if(_shipment.sh_par_type == (int)E_CZLParcelType.Funkurier){
               carrier = E_ReceivingPoint.ShipmentCZLFuncourier;
            }
            else if (_shipment.sh_par_type == (int)E_CZLParcelType.SP)
            {
               // For SP, the package type of the first parcel picks the list: 3 gives Balikox and
               // 2 gives PostaNaPostu. Any other value, including no parcels, shows a warning and
               // returns before the dialog opens.
               if (_shipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 3)
                  carrier = E_ReceivingPoint.ShipmentCZLBalikox;
               else if (_shipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 2)
                  carrier = E_ReceivingPoint.ShipmentCZLPostaNaPostu;
               else
               {
                  Cl_Common.Messages.Warning("Dla tego typu paczki nie jest możliwy wybór punktu odbioru");
                  return;
               }
            }
            else if (_shipment.sh_par_type == (int)E_CZLParcelType.sps)
            {
               carrier = E_ReceivingPoint.ShipmentCZLSPS;
            }
            else if (_shipment.sh_par_type == (int)E_CZLParcelType.mpl)
            {
               carrier = E_ReceivingPoint.ShipmentCZLMPL;
            }

            using (Frm_BaseList form = new Frm_BaseList(new UC_ReceivingPointCZLList(carrier), true, false))
            {
               form.Text = "Punkty odbioru";
               if (form.ShowDialog() == DialogResult.OK)
               {
                  CZLReceivingPoint czlPoint = form.SelectedObject as CZLReceivingPoint;

                  // The name is displayed, falling back to the id when the name is empty. The Tag
                  // always receives the id that UpdateShipment saves.
                  frintReceivingPoint.EditValue = frintReceivingPoint.Text = string.IsNullOrEmpty(czlPoint.Name) ? czlPoint.Id : czlPoint.Name;
                  frintReceivingPoint.Tag = czlPoint.Id;
               }
               else
               {
                  Cl_Common.Messages.Warning(Messages.NoReceivingPointSelected);
               }
            }
         }
         else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
         {
            // Clearing both the text and the Tag makes UpdateShipment store a null point id.
            frintReceivingPoint.EditValue = frintReceivingPoint.Text = null;
            frintReceivingPoint.Tag = null;
         }
      }

      private string GetReceivingPointName(string pointId)
      {
         Cl_CzechLogistik cl_CzechLogistik = new Cl_CzechLogistik();
         // The lookup is keyed by the shipment's current parcel type as well as the id.
         var point = cl_CzechLogistik.ReceivingPointByIdGet(pointId, (E_CZLParcelType)_shipment.sh_par_type.Value);

         // A result is accepted only when its Id equals the requested id exactly. Otherwise the
         // user is told to pick a point by hand.
         if (point != null && pointId == point.Id)
            return point.Name ?? point.Id;

         Cl_Common.Messages.Message($"Nie odnaleziono podanego punktu odbioru. Wybierz punkt odbioru ręcznie.");
         return null;
      }

      #endregion
      #endregion
      #region I_Value

      public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
      {
         // Only the amount reaches the presenter; the automatic-operation flag is not passed on.
         vrcPresenter.SetValue(vrpValue);
      }

      #endregion
   }
}
