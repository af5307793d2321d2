/*
 * Loads a shipment record's detail fields (COD amount and express flag, reference number,
 * receiving and pickup point ids, additional services) into the editors, and writes them back to
 * that same record when UpdateShipment is called. The presenter supplies the service id for a
 * parcel type and builds the list of services shown in the embedded list control. FillForm runs
 * once from the constructor. ParcelType_Changed rebuilds the list when the parcel type changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Shipping.View.AllegroOne.Details.Interface;
using Shipping.Context;
using Shipping.Interface;
using Shipping.View.AllegroOne.Details.Presenter;
using Shipping.View.Interface;

namespace Shipping.View.AllegroOne.Details.View
{
  public partial class UC_AllegroOneDetails : XtraUserControl, I_AllegroOneDetails, I_CoDService, I_ParcelType, I_ParcelDetails, I_Content
  {
    #region Fields

    private ClP_AllegroOneDetails vrcPresenter;

    /// <summary>
    /// The record is shared with the caller and changed in place by UpdateShipment and
    /// ParcelType_Changed.
    /// </summary>
    private readonly tb_cur_ShipmentAllegroOne vrcShipment;

    #endregion Fields

    #region Constructors

    public UC_AllegroOneDetails(tb_cur_ShipmentAllegroOne shipment)
    {
      InitializeComponent();
      this.vrcShipment = shipment;
      this.vrcPresenter = new ClP_AllegroOneDetails(this);

      if (!DesignMode)
      {
        this.FillForm();
      }
    }

    #endregion Constructors

    #region I_CoDService

    public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrcDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
    {
      // Only the amount is used. Setting EditValue raises EditValueChanged, so the express
      // checkbox is enabled or disabled to match the amount.
      this.frdecCOD.EditValue = vrpValue;
    }

    public void ParcelType_Changed()
    {
      if (this.vrcShipment.sh_par_type.HasValue)
      {
        // The service id is recomputed first because the list is built for that id. Nothing
        // happens while the parcel type is unset.
        this.vrcShipment.aon_ServiceId = vrcPresenter.GetServiceId(this.vrcShipment.sh_par_type.Value);

        this.vruAllegroOneShipmentServicesList.DataSource = vrcPresenter.SetDeliveryMethods(this.vrcShipment.aon_ServiceId, String.IsNullOrEmpty(this.vrcShipment.aon_AdditionalServices) ? string.Empty : this.vrcShipment.aon_AdditionalServices).ToList();
      }
    }

    #endregion I_CoDService

    #region Private methods

    private void FillForm()
    {
      // The express flag is restored only when a COD amount is stored. Otherwise the checkbox
      // keeps its designer default.
      if (this.vrcShipment.aon_CodValue != null)
      {
        this.frdecCOD.EditValue = this.vrcShipment.aon_CodValue.Value;
        this.frbitCodExpress.Checked = this.vrcShipment.aon_CodExpress;
      }
      this.frtxtReferenceNumber.EditValue = this.vrcShipment.aon_ReferenceNumber;
      this.frintReceivingPoint.EditValue = this.vrcShipment.aon_ReceivingPointId;
      this.frintPickupPoint.EditValue = this.vrcShipment.aon_PickupPointId;
      this.vruAllegroOneShipmentServicesList.DataSource = vrcPresenter.SetDeliveryMethods(this.vrcShipment.aon_ServiceId, this.vrcShipment.aon_AdditionalServices).ToList();
      this.vruAllegroOneShipmentServicesList.Refresh();
    }
#endregion Private methods

    #region I_CarrierService 

    public string TabName => "Usługi dodatkowe";

    public void UpdateShipment()
    {
      this.vrcShipment.aon_ReferenceNumber = Convert.ToString(this.frtxtReferenceNumber.EditValue);
      this.vrcShipment.aon_ReceivingPointId = Convert.ToString(this.frintReceivingPoint.EditValue);
      this.vrcShipment.aon_PickupPointId = Convert.ToString(this.frintPickupPoint.EditValue);

      // Stores the ticked service names joined by commas, e.g. "A,B". When nothing is ticked the
      // result is an empty string, not null. DataSource must have been assigned a list by FillForm
      // or ParcelType_Changed before this runs.
      this.vrcShipment.aon_AdditionalServices = string.Join(",", this.vruAllegroOneShipmentServicesList.DataSource.Where(x => x.Checked == true).Select(x => x.Name));


      // Convert.ToDecimal returns 0 for a null EditValue, so an empty editor clears the COD and
      // the express flag.
      if (Convert.ToDecimal(this.frdecCOD.EditValue) > 0)
      {
        // This rounds through a two-decimal string, for example 12.348 becomes "12.35", which
        // becomes 12.35.
        this.vrcShipment.aon_CodValue = Convert.ToDecimal(Convert.ToDecimal(this.frdecCOD.EditValue).ToString("0.00"));
        this.vrcShipment.aon_CodExpress = this.frbitCodExpress.Checked;
      }
      else
      {
        this.vrcShipment.aon_CodValue = null;
        this.vrcShipment.aon_CodExpress = false;
      }
    }

    public bool ValidateForm()
    {
      // Accepts every input and checks nothing.
      return true;
    }

    public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }



    private void frdecCOD_EditValueChanged(object sender, EventArgs e)
    {
      // Uses the same greater-than-zero threshold as UpdateShipment, so express can be ticked only
      // when a COD will actually be saved.
      this.frbitCodExpress.Enabled = Convert.ToDecimal(this.frdecCOD.EditValue) > 0;
    }
    #endregion I_CarrierService

    public void SetContent(string vrpContent)
    {
      // The content text goes into the reference number field and overwrites what was there.
      this.frtxtReferenceNumber.EditValue = vrpContent;
    }
  }
}
