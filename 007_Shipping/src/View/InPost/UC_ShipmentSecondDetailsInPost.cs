/*
 * Edits the InPost extra-service options of one shipment: SMS and email notice, Saturday and
 * evening delivery, document return, a delivery hour and the domestic or international order type.
 * The constructor enables controls by the shipment's parcel type before copying stored values into
 * them, so the hour list is bound before the stored hour is assigned. ParcelType_Changed repeats
 * the enabling rules, and a change of order type repeats the evening-delivery check. ValidateForm
 * checks the hour, and UpdateShipment writes the control values back into the same shipment
 * record; the public properties read and write the controls directly.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Shipping.Application.Shared;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shipping.Interface;
using Shipping.Utilities;
using Shipping.View.InPost.Enum;
using Shipping.View.InPost.Interface;
using DevExpress.XtraEditors;
using Shipping.Context;
using System.Data;

namespace Shipping.View.InPost
{
internal partial class UC_ShipmentSecondDetailsInPost : UserControl, I_InPostServices, I_ParcelDetails, I_ParcelType
{
    /// <summary>
    /// Shipment given to the constructor; LoadData reads its stored options, UpdateShipment writes
    /// them back, and its sh_par_type drives every enabling rule.
    /// </summary>
    Shipping.Context.tb_cur_ShipmentInPost vrcShipment;

    /// <summary>
    /// Enabling runs first, while the radio group still holds its designer value 0; if LoadData
    /// then changes the order type, the radio group's change handler repeats the evening check with
    /// the stored value.
    /// </summary>
    public UC_ShipmentSecondDetailsInPost(Shipping.Context.tb_cur_ShipmentInPost vrpShipment)
    {
        InitializeComponent();
        vrcShipment = vrpShipment;
        SetTabControlsEnabled();
        LoadData();
    }

    /// <summary>
    /// Reads sh_par_type from the shipment, so the caller must update the shipment's parcel type
    /// before calling. Checked boxes keep their state; UpdateShipment later saves any that end up
    /// disabled as false.
    /// </summary>
    public void ParcelType_Changed()
    {
        SetTabControlsEnabled();
    }

    /// <summary>
    /// Called both from SetTabControlsEnabled and from the radio group's change handler, so evening
    /// delivery follows both the parcel type and the order type.
    /// </summary>
    private void EveningDeliveryControlSetter()
    {
        // The radio group holds 0 for the domestic item; evening delivery is offered only for
        // domestic orders of the standard courier type, and is disabled otherwise.
        if (Convert.ToInt32(frintOrderTypeInPost.EditValue) == 0)
        {
            this.frbitEveningDelivery.Enabled = vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_standard;
        }
        else
        {
            this.frbitEveningDelivery.Enabled = false;
        }
    }

    private void LoadData()
    {
        // If a stored flag is null, Convert.ToBoolean returns false and the box starts unchecked;
        // likewise a null hour becomes DateTime.MinValue, which ValidateForm reads as no hour
        // chosen.
        frbitSMSMessage.Checked = Convert.ToBoolean(vrcShipment.inp_SmsService);
        frbitEmailMessage.Checked = Convert.ToBoolean(vrcShipment.inp_EmailService);
        frbitEveningDelivery.Checked = Convert.ToBoolean(vrcShipment.inp_EveningDelivery);
        frbitReturnDocuments.Checked = Convert.ToBoolean(vrcShipment.inp_ReturnOfDocuments);
        frbitSaturdayDelivery.Checked = Convert.ToBoolean(vrcShipment.inp_SaturdayDelivery);
        frtxtDeliveryTime.EditValue = Convert.ToDateTime(vrcShipment.inp_DeliveryHour);
        // The shipment stores 1 for domestic and 2 for international, the radio group 0 and 1.
        frintOrderTypeInPost.EditValue = vrcShipment.inp_OrderType == 2 ? 1 : 0;
    }

    /// <summary>
    /// Example: type 8 enables SMS, email and order type but not Saturday, evening or the hour
    /// lookup. The document-return box is never disabled here. When the hour lookup ends up
    /// disabled, its list is not refilled and keeps whatever it held.
    /// </summary>
    private void SetTabControlsEnabled()
    {
        this.frbitSMSMessage.Enabled = vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_standard
                                    || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1000
                                    || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1200
                                    || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1700
                                    || vrcShipment.sh_par_type == 8;
        this.frbitEmailMessage.Enabled = vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_standard
                                      || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1000
                                      || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1200
                                      || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1700
                                      || vrcShipment.sh_par_type == 8;
        this.frbitSaturdayDelivery.Enabled = vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_standard
                                             || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1000
                                             || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1200
                                             || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1700;
        this.EveningDeliveryControlSetter();
        this.frtxtDeliveryTime.Enabled = vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1000
                                      || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1200
                                      || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1700;
        this.frintOrderTypeInPost.Enabled = vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_standard
                                     || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1000
                                     || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1200
                                     || vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1700
                                     || vrcShipment.sh_par_type == 8;
        if (this.frtxtDeliveryTime.Enabled)
            SetComboBoxValues();
    }

    /// <summary>
    /// Runs only when the hour lookup is enabled, which means one of the three express types, so
    /// exactly one branch assigns the list.
    /// </summary>
    private void SetComboBoxValues()
    {
        // Each express type gets the hours up to its own: 10:00 gets ids 1 and 2, 12:00 gets 3
        // and 4, and 17:00 gets every id except 1 to 4.
        if (vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1000)
            this.bs_DeliveryHour.DataSource = Cl_DictionaryObject.ReturnListFromEnum<E_InpostDeliveryHours>().Where(x => x.Id == 1 || x.Id == 2);
        else if (vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1200)
            this.bs_DeliveryHour.DataSource = Cl_DictionaryObject.ReturnListFromEnum<E_InpostDeliveryHours>().Where(x => x.Id == 3 || x.Id == 4);
        else if (vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1700)
            this.bs_DeliveryHour.DataSource = Cl_DictionaryObject.ReturnListFromEnum<E_InpostDeliveryHours>().Where(x => x.Id != 1 && x.Id != 2 && x.Id != 3 && x.Id != 4);
    }
    
    /// <summary>
    /// Returns false only for a missing hour on an express type; errors from an earlier run are
    /// cleared first, so a corrected field loses its icon.
    /// </summary>
    public bool ValidateForm()
    {
        epvError.ClearErrors();
        bool vrlRes = true;

        // Subscribers run before the checks, and the int they return is ignored.
        if (ShipmentStateChangeEvent != null)
        {
            ShipmentStateChangeEvent();
        }

        // An hour is required only for the express types, the same types for which the hour
        // lookup is enabled.
        if (vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1000 ||
            vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1200 ||
            vrcShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1700)
        {
            if (Convert.ToDateTime(frtxtDeliveryTime.EditValue) == DateTime.MinValue)
            {
                epvError.SetError(frtxtDeliveryTime, "Wybierz godzinę.");
                epvError.SetIconAlignment(frtxtDeliveryTime, ErrorIconAlignment.MiddleRight);
                vrlRes = false;
            }
        }

        return vrlRes;
    }

    public void UpdateShipment()
    {
        // An option counts only if it is both checked and enabled, so a box left checked under a
        // parcel type that allowed it is saved as false after a switch to one that does not.
        vrcShipment.inp_SmsService = frbitSMSMessage.Checked && frbitSMSMessage.Enabled;
        vrcShipment.inp_EmailService = frbitEmailMessage.Checked && frbitEmailMessage.Enabled;
        vrcShipment.inp_EveningDelivery = frbitEveningDelivery.Checked && frbitEveningDelivery.Enabled;
        vrcShipment.inp_ReturnOfDocuments = frbitReturnDocuments.Checked && frbitReturnDocuments.Enabled;
        vrcShipment.inp_SaturdayDelivery = frbitSaturdayDelivery.Checked && frbitSaturdayDelivery.Enabled;
        // Left unchanged when the lookup is disabled, so non-express shipments keep their earlier
        // stored hour. The hour goes through its text form and DateTime.Parse, so a chosen hour is
        // needed here; ValidateForm checks this for express types.
        if (this.frtxtDeliveryTime.Enabled)
            vrcShipment.inp_DeliveryHour = DateTime.Parse(Convert.ToString(frtxtDeliveryTime.EditValue));
        // The order type is read from the radio group, so the user's choice there is saved in
        // the stored encoding.
        vrcShipment.inp_OrderType = Convert.ToInt32(frintOrderTypeInPost.EditValue) == 1 ? 2 : 1;
    }


    public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

    public string TabName { get { return Shipping.Properties.Resources.cnsTabDetailscd; } }

    /// <summary>
    /// These properties touch only the checkbox and ignore Enabled, unlike UpdateShipment.
    /// </summary>
    public bool SendMessagesViaSMS
    {
        get { return frbitSMSMessage.Checked; }
        set { frbitSMSMessage.Checked = value; }
    }

    public bool SendMessagesViaEmail
    {
        get { return frbitEmailMessage.Checked; }
        set { frbitEmailMessage.Checked = value; }
    }

    public bool DeliveryOnSaturday
    {
        get { return frbitSaturdayDelivery.Checked; }
        set { frbitSaturdayDelivery.Checked = value; }
    }

    public bool DeliveryAt1720
    {
        get { return frbitEveningDelivery.Checked; }
        set { frbitEveningDelivery.Checked = value; }
    }

    public bool ReturnDocuments
    {
        get { return frbitReturnDocuments.Checked; }
        set { frbitReturnDocuments.Checked = value; }
    }

    /// <summary>
    /// An empty lookup reads as DateTime.MinValue.
    /// </summary>
    public DateTime DeliveryOnHour
    {
        get { return Convert.ToDateTime(frtxtDeliveryTime.EditValue); }
        set { frtxtDeliveryTime.EditValue = value; }
    }

    /// <summary>
    /// Uses the radio group's 0 and 1, not the 1 and 2 stored on the shipment.
    /// </summary>
    public int OrderType
    {
        get { return Convert.ToInt32(frintOrderTypeInPost.EditValue); }
        set { frintOrderTypeInPost.EditValue = value; }
    }


    public event Func<int> ShipmentStateChangeEvent;


    /// <summary>
    /// Wired to the radio group's EditValueChanged in InitializeComponent.
    /// </summary>
    private void frintOrderTypeInPost_EditValueChanged(object sender, EventArgs e)
    {
        EveningDeliveryControlSetter();
    }


}
}
