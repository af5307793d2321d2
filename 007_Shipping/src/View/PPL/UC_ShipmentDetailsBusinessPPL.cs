/*
 * Edits the detail fields of a PPL shipment record in a DevExpress user control: description,
 * fragile flag, cash on delivery, office of origin, receiving point, declared value and insurance.
 * On Load, FillForm copies the record held in vrcShipment into the editors. UpdateShipment writes
 * the editors back into that same object, and ValidateForm marks errors on the error provider and
 * reports whether none remain. Callers push values in through the interface methods SetCoDValue,
 * SetValue and SetContent. Editor event handlers keep dependent controls enabled, read-only or
 * cleared in step with the fields they depend on.
 */
using DevExpress.XtraEditors.Controls;
using Shipping.API.Parcel.Value.COD;
using Shipping.API.Parcel.Value.COD.Interface;
using Shipping.Application.Shared.PPL.Enumeration;
using Shipping.Business.ReceivingPoints;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Utilities;
using Shipping.View.Interface;
using Shipping.View.Resource.PPL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.View.PPL
{
    /// <summary>
    /// Serves five interfaces from one control, so one instance answers detail, mobile-phone,
    /// cash-on-delivery, content and value calls against the same shipment object.
    /// </summary>
    internal class UC_ShipmentDetailsBusinessPPL : DevExpress.XtraEditors.XtraUserControl, I_ParcelDetails, I_RequiresMobilePhone, I_CoDService, I_Content, I_Value
    {
        #region Deklaracje zmiennych

        /// <summary>
        /// Used only by SetCoDValue, where it fills the record's COD bank account and title from
        /// the shipping parameters and the given document ids.
        /// </summary>
        private readonly ICoDManager vrcCoDManager;
        /// <summary>
        /// The record being edited in place. FillForm reads it, while UpdateShipment and
        /// SetCoDValue mutate it directly rather than a copy.
        /// </summary>
        private tb_cur_ShipmentPPL vrcShipment;
        private ClP_ShipmentDetails vrcPresenter;
        /// <summary>
        /// When true, ValidateForm does not require a COD amount or an office of origin, and Load
        /// additionally runs FillCoDValue.
        /// </summary>
        private Boolean vrcAdministration;
        /// <summary>
        /// Last value given to SetValue or read by FillForm. SetValue() shows it only while
        /// frdecValue is active and shows 0 otherwise, so the value survives toggling the editor
        /// off and on.
        /// </summary>
        private Decimal vrcValue;

        #endregion

        #region Konstruktory klasy

        /// <summary>
        /// vrcShipment is assigned before LoadOfficeOfOriginDataSource because that method reads
        /// the account id and the stored office of origin from it.
        /// </summary>
        public UC_ShipmentDetailsBusinessPPL(tb_cur_ShipmentPPL vrpShipment)
        {
            InitializeComponent();
            vrcPresenter = new ClP_ShipmentDetails(this);
            vrcShipment = vrpShipment;
            LoadOfficeOfOriginDataSource();
            vrcCoDManager = new CoDManager();
        }

        /// <summary>
        /// The flag is set only after the chained constructor has finished, so it is not yet set
        /// while the office list loads, but it is set by the time Load fires.
        /// </summary>
        public UC_ShipmentDetailsBusinessPPL(tb_cur_ShipmentPPL vrpShipment, Boolean vrpAdministration) : this(vrpShipment)
        {
            this.vrcAdministration = vrpAdministration;
        }

        #endregion

        #region Metody

        /// <summary>
        /// Description is taken from the record only when the box is empty, so text already placed
        /// there by SetContent before Load is kept.
        /// </summary>
        private void FillForm()
        {
            if (frtxtDesc.Text == String.Empty)
            {
                frtxtDesc.Text = vrcShipment.po_description ?? String.Empty;
            }
            frbitFragilePackage.Checked = vrcShipment.po_fragilepackage ?? false;
            if (vrcShipment.po_cod.HasValue && vrcShipment.po_cod.Value)
            {
                // Selecting 1 fires frbyteType_EditValueChanged, which enables the COD editors and
                // prefills the default bank account. The record's own account is assigned
                // afterwards, so it overrides that default.
                frbyteType.EditValue = Convert.ToByte(1);
                frtxtCoDTitle.Text = vrcShipment.po_codtitle;
                if (vrcShipment.po_codvalue != null)
                {
                    frdecCoDValue.EditValue = vrcShipment.po_codvalue.Value;
                }
                frtxtCoDBankAccount.Text = vrcShipment.po_codbankaccount ?? String.Empty;
                frbitCheckContent.Checked = vrcShipment.po_checkcontent ?? false;
            }
            if (vrcShipment.po_receivingpoint.HasValue && vrcShipment.po_receivingpoint.Value)
            {
                ClM_ReceivingPoint vrlReceivingPoints = new ClM_ReceivingPoint();
                // Looks the stored id up in the PPL receiving-point list. When no point matches,
                // the editor is left as it was.
                var receivingPoint = vrlReceivingPoints.GetReceivingPoints(Utilities.E_ReceivingPoint.ShipmentPPL, Model.Cl_Model.Instance).FirstOrDefault(x => x.rp_ob_id == vrcShipment.po_receivingpointid);
                if (receivingPoint != null)
                {
                    frintReceivingPoint.Tag = receivingPoint.rp_ob_id;
                    frintReceivingPoint.Text = receivingPoint.rp_name;
                }
            }
            else
            {
                // The point's id travels in Tag and its name in the editor, so both are cleared.
                frintReceivingPoint.Tag = null;
                frintReceivingPoint.EditValue = null;
            }
            // Only a true flag changes anything here. When the flag is false or null, frdecValue
            // keeps its designer state, which is read-only.
            if (vrcShipment.po_valueservice.HasValue)
            {
                if (vrcShipment.po_valueservice.Value)
                {
                    Cl_Utilities.ActivateButtonEditControl(frdecValue);
                    // A null po_value converts to 0.
                    vrcValue = Convert.ToDecimal(vrcShipment.po_value);
                    frdecValue.EditValue = vrcValue;
                }
            }
            SetInsuranceValue();
            SetOfficeOfOrigin();
        }

        /// <summary>
        /// Maps a stored amount onto the radio group. For example, 75000 selects the declared-value
        /// option and puts 75000 into frdecInsuranceValue, and 20000 selects the 20000 option. An
        /// amount such as 3000, which matches no option, checks the box but leaves the radio
        /// selection unchanged.
        /// </summary>
        private void SetInsuranceValue()
        {
            if (vrcShipment.po_InsuranceValue.HasValue)
            {
                // Checking the box first fires frbitInsurance_CheckedChanged, which unlocks the
                // radio group. The radio assignment below then fires
                // frdecInsurance_EditValueChanged, which unlocks the typed amount only for the
                // declared option.
                frbitInsurance.Checked = vrcShipment.po_InsuranceValue.HasValue;
                Decimal vrlInsuranceValue = Convert.ToDecimal(vrcShipment.po_InsuranceValue);

                if (vrlInsuranceValue > 50000)
                {
                    InsuranceType = EPPLInsurance.DeclaredValue;
                    frdecInsuranceValue.EditValue = vrcShipment.po_InsuranceValue;
                }
                else
                {
                    if (vrlInsuranceValue == 1000)
                    {
                        InsuranceType = EPPLInsurance.Thousand;
                    }
                    else if (vrlInsuranceValue == 5000)
                    {
                        InsuranceType = EPPLInsurance.FiveThousand;
                    }
                    else if (vrlInsuranceValue == 10000)
                    {
                        InsuranceType = EPPLInsurance.TenThousand;
                    }
                    else if (vrlInsuranceValue == 20000)
                    {
                        InsuranceType = EPPLInsurance.TwentyThousand;
                    }
                    else if (vrlInsuranceValue == 50000)
                    {
                        InsuranceType = EPPLInsurance.FiftyThousand;
                    }
                }
            }
        }


        /// <summary>
        /// The getter reports DeclaredValue for any radio value above 50000, including 999999. The
        /// setter writes the enum's integer, and the radio selects only an item whose value equals
        /// that integer (1000, 5000, 10000, 20000, 50000 or 999999).
        /// </summary>
        public EPPLInsurance InsuranceType
        {
            get
            {
                var value = Convert.ToDecimal(frdecInsurance.EditValue);
                if (value > 50000)
                {
                    return EPPLInsurance.DeclaredValue;
                }

                return (EPPLInsurance)frdecInsurance.EditValue;
            }
            set
            {
                frdecInsurance.EditValue = (int)value;
            }
        }

        /// <summary>
        /// Shows the COD editor's second button. It activates the editor only when the type is 1
        /// and the amount is above 0, and blocks it otherwise. The method is called from Load in
        /// administration mode.
        /// </summary>
        private void FillCoDValue()
        {
            frdecCoDValue.Properties.Buttons[1].Visible = true;
            if ((byte)frbyteType.EditValue == 1 && Convert.ToDecimal(frdecCoDValue.EditValue) > 0)
            {
                Cl_Utilities.ActivateButtonEditControl(frdecCoDValue);
            }
            else
            {
                Cl_Utilities.BlockButtonEditControl(frdecCoDValue);
            }
        }

        /// <summary>
        /// Type 0 disables and clears every COD field. Type 1 enables them and prefills the bank
        /// account from the shipping parameters. A null value changes nothing.
        /// </summary>
        private void frbyteType_EditValueChanged(object sender, EventArgs e)
        {
            if (frbyteType.EditValue != null)
            {
                if (Convert.ToByte(frbyteType.EditValue) == 0)
                {
                    frdecCoDValue.Enabled = false;
                    frdecCoDValue.EditValue = null;
                    frtxtCoDBankAccount.Enabled = false;
                    frtxtCoDBankAccount.Text = String.Empty;
                    frtxtCoDTitle.Enabled = false;
                    frtxtCoDTitle.Text = String.Empty;
                    frbitCheckContent.Enabled = false;
                    frbitCheckContent.Checked = false;
                }
                else
                {
                    frdecCoDValue.Enabled = true;
                    frtxtCoDBankAccount.Enabled = true;
                    frtxtCoDTitle.Enabled = true;
                    frbitCheckContent.Enabled = true;
                    if (vrcShipment != null)
                    {
                        frtxtCoDBankAccount.Text = ShippingCommon.Cl_Common.ShippingParameters.BankAccount;
                    }
                }
            }
        }

        /// <summary>
        /// The lowest accepted COD amount is 0.01. If the check throws, for example because the new
        /// value is null, the catch cancels the change.
        /// </summary>
        private void frdecCoDValue_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                e.Cancel = Cl_Utilities.PerformCancelInput(e.NewValue.ToString(), 0.01M, Cl_Utilities.cndMaxValuePPL);                   
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The form is filled on Load rather than in the constructor, so values set through the
        /// interfaces before then are already in the editors. Any failure is shown as an error
        /// message instead of propagating.
        /// </summary>
        private void UC_ShipmentDetailsBusinessPPL_Load(object sender, EventArgs e)
        {
            try
            {
                FillForm();
                if (vrcAdministration == true)
                {
                    FillCoDValue();
                }
            }
            catch (Exception vrlExceptionMessage)
            {
                ShippingCommon.Cl_Common.Messages.Error(vrlExceptionMessage.Message);
            }
        }

        private void LoadOfficeOfOriginDataSource()
        {
            // Uses account id 0 when there is no shipment.
            frintOfficeOfOrigin.LoadOfficesOfOrigin(vrcShipment?.Account.Id ?? 0);
            SetOfficeOfOrigin();
        }

        /// <summary>
        /// Called once after the office list is loaded and again from FillForm. A null stored
        /// office clears the selection.
        /// </summary>
        private void SetOfficeOfOrigin()
        {
            if (vrcShipment.po_officeoforigin != null)
            {
                frintOfficeOfOrigin.EditValue = vrcShipment.po_officeoforigin;
                return;
            }

            frintOfficeOfOrigin.EditValue = null;
        }

        /// <summary>
        /// Ellipsis opens the PPL receiving-point list. On OK it shows the chosen point's name and
        /// keeps its id in Tag. Delete clears only EditValue, and because UpdateShipment and
        /// RequiresMobilePhone test EditValue, the stale Tag is then ignored.
        /// </summary>
        private void frintReceivingPoint_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Frm_ReceivingPointList frlStationForm = new Frm_ReceivingPointList(true, Utilities.E_ReceivingPoint.ShipmentPPL))
                {
                    if (frlStationForm.ShowDialog() == DialogResult.OK)
                    {
                        ReceivingPoint vrlReceivingPoint = (frlStationForm.SelectedObject as ReceivingPoint);
                        frintReceivingPoint.Text = vrlReceivingPoint.rp_name;
                        frintReceivingPoint.Tag = vrlReceivingPoint.rp_ob_id;
                    }
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                frintReceivingPoint.EditValue = null;
            }
        }

        private void frdecCoDValue_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Hands the pressed button to the shared helper, which decides how the COD editor's
            // enabled state changes.
            Cl_Utilities.EditButtonPressed(frdecCoDValue, e.Button);
        }

        #endregion

        #region Właściwości

        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        public string TabName => Shipping.Properties.Resources.cnsTabDetails;

        /// <summary>
        /// Returns null when insurance is unchecked. The fixed options return their own amount, and
        /// 999999 returns the typed amount, so selecting it and typing 75000 yields 75000. Any
        /// other radio value, such as the designer's initial byte 0, yields 0.
        /// </summary>
        private Decimal? InsuranceValue
        {
            get
            {
                var insuranceValue1k = 1000;
                var insuranceValue5k = 5000;
                var insuranceValue10k = 10000;
                var insuranceValue20k = 20000;
                var insuranceValue50k = 50000;

                if (frbitInsurance.Checked)
                {
                    switch (Convert.ToInt32(frdecInsurance.EditValue))
                    {
                        case 1000:
                            return insuranceValue1k;
                        case 5000:
                            return insuranceValue5k;
                        case 10000:
                            return insuranceValue10k;
                        case 20000:
                            return insuranceValue20k;
                        case 50000:
                            return insuranceValue50k;
                        case 999999:
                            return Convert.ToDecimal(frdecInsuranceValue.EditValue);
                        default:
                            return 0;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

        #region Implementacja interfejsu I_Content

        /// <summary>
        /// Writes the editors back into vrcShipment. The insurance amount is computed last, from
        /// the radio group and the typed amount.
        /// </summary>
        public void UpdateShipment()
        {
            vrcShipment.po_fragilepackage = frbitFragilePackage.Checked;
            vrcShipment.po_description = frtxtDesc.Text.Trim();

            if (frintOfficeOfOrigin.EditValue != null)
            {
                vrcShipment.po_officeoforigin = Convert.ToInt32(frintOfficeOfOrigin.EditValue);
            }
            else
            {
                vrcShipment.po_officeoforigin = null;
            }

            if (Convert.ToByte(frbyteType.EditValue) == 1)
            {
                vrcShipment.po_cod = true;
                vrcShipment.po_codbankaccount = frtxtCoDBankAccount.Text.Trim();
                vrcShipment.po_codtitle = frtxtCoDTitle.Text.Trim();
                // A COD amount is stored only while its editor is active. A blocked editor stores
                // 0 even if it shows a number.
                if (Cl_Utilities.IsControlEnabled(frdecCoDValue))
                {
                    vrcShipment.po_codvalue = Convert.ToDecimal(frdecCoDValue.EditValue);
                }
                else
                {
                    vrcShipment.po_codvalue = 0;
                }
                vrcShipment.po_checkcontent = frbitCheckContent.Checked;
            }
            else
            {
                // Turning COD off keeps any earlier bank account and title, replacing null with an
                // empty string. It leaves the earlier amount and content-check flag as they were.
                vrcShipment.po_cod = false;
                vrcShipment.po_codbankaccount = vrcShipment.po_codbankaccount ?? String.Empty;
                vrcShipment.po_codtitle = vrcShipment.po_codtitle ?? String.Empty;
                vrcShipment.po_codvalue = vrcShipment.po_codvalue ?? null;
                vrcShipment.po_checkcontent = vrcShipment.po_checkcontent ?? null;
            }
            // The flag follows EditValue, while the id is read from Tag. When no point is set, the
            // earlier id and name are kept on the record.
            vrcShipment.po_receivingpoint = frintReceivingPoint.EditValue != null;
            if (vrcShipment.po_receivingpoint.Value)
            {
                vrcShipment.po_receivingpointid = Convert.ToInt32(frintReceivingPoint.Tag);
                vrcShipment.po_receivingpointname = frintReceivingPoint.Text;
            }
            else
            {
                vrcShipment.po_receivingpointid = vrcShipment.po_receivingpointid ?? null;
                vrcShipment.po_receivingpointname = vrcShipment.po_receivingpointname ?? null;
            }

            // The value service follows whether frdecValue is active. po_value is overwritten only
            // when it is, so an inactive editor keeps the previous stored value.
            vrcShipment.po_valueservice = Cl_Utilities.IsControlEnabled(frdecValue);
            if (vrcShipment.po_valueservice.Value)
            {
                vrcShipment.po_value = Convert.ToDecimal(frdecValue.EditValue);
            }

            vrcShipment.po_InsuranceValue = InsuranceValue;
        }

        /// <summary>
        /// Clears old errors, then each failing check adds its own error, so all problems show at
        /// once. Returns true only when no error was set.
        /// </summary>
        public Boolean ValidateForm()
        {
            epvError.ClearErrors();
            if (Convert.ToByte(frbyteType.EditValue) == 1)
            {
                if (vrcAdministration == false)
                {
                    // Outside administration mode, an empty COD amount is an error. In
                    // administration mode the amount may stay empty.
                    if (frdecCoDValue.EditValue == null || frdecCoDValue.EditValue.ToString().Trim() == String.Empty)
                    {
                        epvError.SetError(frdecCoDValue, Shipping.Properties.Resources.cnsErrorPositiveValue);
                        epvError.SetIconAlignment(frdecCoDValue, ErrorIconAlignment.MiddleRight);
                    }
                }

                // The bank-account length check applies only when sh_istemplate is 0. The box's
                // MaxLength is 26, so in practice exactly 26 characters pass.
                if (vrcShipment.sh_istemplate == 0)
                {
                    if (frtxtCoDBankAccount.Text.Trim().Length < 26)
                    {
                        epvError.SetError(frtxtCoDBankAccount, Shipping.Properties.Resources.cnsErrorBankAccountPPL, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtCoDBankAccount, ErrorIconAlignment.MiddleRight);
                    }
                }
                if (frtxtCoDTitle.Text.Trim() == String.Empty)
                {
                    epvError.SetError(frtxtCoDTitle, Shipping.Properties.Resources.cnsErrorCoDTitle, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    epvError.SetIconAlignment(frtxtCoDTitle, ErrorIconAlignment.MiddleRight);
                }
            }

            if (frintOfficeOfOrigin.EditValue == null && vrcAdministration == false)
            {
                epvError.SetError(frintOfficeOfOrigin, global::Shipping.Properties.Resources.cnsErrorOfficeOfOriginValue, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frintOfficeOfOrigin, ErrorIconAlignment.MiddleRight);
            }

            // Allows at most 30 characters, the same as the box's MaxLength.
            if(frtxtDesc.Text.Length > 30)
            {
                epvError.SetError(frtxtDesc, String.Format(Messages.TooLongShipmentDescription, 30));
                epvError.SetIconAlignment(frtxtDesc, ErrorIconAlignment.MiddleRight);
            }

            // An empty value passes. Only a non-null value that the helper rejects is marked.
            if (!Cl_Utilities.ValidateField(frdecValue) && frdecValue.EditValue != null)
            {
                epvError.SetError(frdecValue, Shipping.Properties.Resources.cnsErrorPositiveValue, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frdecValue, ErrorIconAlignment.MiddleRight);
            }

            // Insurance checked with no option chosen leaves the radio at 0, which is reported
            // here.
            if (frbitInsurance.Checked &&  Convert.ToInt32(frdecInsurance.EditValue) == 0) 
            {
                epvError.SetError(frbitInsurance, String.Format("Wybierz wartość ubezpieczenia."));
                epvError.SetIconAlignment(frbitInsurance, ErrorIconAlignment.MiddleRight);
            }

            // A declared amount must lie between 50001 and 250000. For example, 50000 and 250001
            // fail, while 250000 passes.
            if (frbitInsurance.Checked && Convert.ToInt32(frdecInsurance.EditValue) == 999999 && ((Convert.ToInt32(frdecInsuranceValue.EditValue) <= 50000 || Convert.ToInt32(frdecInsuranceValue.EditValue) > 250000)))
            {
                epvError.SetError(frdecInsuranceValue, String.Format("Zadeklarowana kwota ubezpieczenia musi zawierać się w przedziale {0} - {1}.", 50001, 250000));
                epvError.SetIconAlignment(frdecInsuranceValue, ErrorIconAlignment.MiddleRight);
            }

            return !epvError.HasErrors;
        }

        #endregion

        #region Implementacja interfejsu I_CoDService

        /// <summary>
        /// A positive value selects COD, which fires the type handler, and activates the amount
        /// editor. Zero or less selects Standard, which clears the amount editor before vrpValue is
        /// written back into it. The CoD manager then sets the record's bank account and title, and
        /// the two boxes are refreshed from the record.
        /// </summary>
        public void SetCoDValue(Decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            if (vrpValue > 0)
            {
                if (Cl_Utilities.IsControlEnabled(frdecCoDValue) == false)
                {
                    Cl_Utilities.ActivateButtonEditControl(frdecCoDValue);
                }

                frbyteType.EditValue = (byte)1;
                vrcShipment.po_cod = true;
            }
            else
            {
                frbyteType.EditValue = (byte)0;
            }
            frdecCoDValue.EditValue = vrpValue;
            vrcShipment.po_codvalue = vrpValue;

            vrcCoDManager.SetCodData(vrcShipment, ShippingCommon.Cl_Common.ShippingParameters, vrpDocuments, vrpSecondaryDocuments);
            frtxtCoDBankAccount.Text = vrcShipment.po_codbankaccount;
            frtxtCoDTitle.Text = vrcShipment.po_codtitle;
        }

        #endregion

        #region Implementacja interfejsu I_ParcelDetails

        /// <summary>
        /// If this runs before Load, FillForm keeps the text because it fills the description only
        /// when the box is empty.
        /// </summary>
        public void SetContent(string vrpContent)
        {
            frtxtDesc.Text = vrpContent;
        }

        #endregion

        #region Implementacja interfejsu I_Value

        /// <summary>
        /// An automatic call is applied only when the auto-calculate parameter is on. A manual
        /// call, with the flag false, is always applied and activates the editor.
        /// </summary>
        public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
        {
            if (ShippingCommon.Cl_Common.ShippingParameters.AutoCalculateShipmentValuePPL || vrpAutomaticOperationEnabled == false)
            {
                Cl_Utilities.ActivateButtonEditControl(frdecValue);
                vrcValue = vrpValue;
                SetValue();
            }
        }
        /// <summary>
        /// After the helper toggles the editor, the shown value is refreshed: it becomes 0 when
        /// deactivated, and vrcValue returns when reactivated.
        /// </summary>
        private void frdecValue_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frdecValue, e.Button);
            SetValue();
        }

        public void SetValue()
        {
            if (Cl_Utilities.IsControlEnabled(frdecValue) == false)
            {
                frdecValue.EditValue = 0;
            }
            else
            {
                frdecValue.EditValue = vrcValue;
            }
        }

        #endregion

        #region Implementacja interfejsu I_RequiresMobilePhone

        /// <summary>
        /// A mobile phone is required exactly when a receiving point is set in the editor.
        /// </summary>
        public Boolean RequiresMobilePhone
        {
            get
            {
                if (frintReceivingPoint.EditValue != null)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        private void frdecValue_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // A null entry is checked as "0", and the lower bound is 0, so unlike the COD
                // amount a zero value is accepted.
                e.Cancel = Cl_Utilities.PerformCancelInput(e.NewValue != null ? Convert.ToString(e.NewValue) : "0", 0.00M, Cl_Utilities.cndMaxValuePPL);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private void frbitInsurance_CheckedChanged(object sender, EventArgs e)
        {
            // The typed amount stays read-only unless insurance is checked and the declared option
            // (999999) is selected.
            frdecInsurance.ReadOnly = !frbitInsurance.Checked;
            frdecInsuranceValue.ReadOnly = !frbitInsurance.Checked || !(Convert.ToInt32(frdecInsurance.EditValue) == 999999);
        }

        private void frdecInsurance_EditValueChanged(object sender, EventArgs e)
        {
            // This handler does not look at the checkbox, so selecting 999999 unlocks the typed
            // amount on its own.
            if (frdecInsurance.EditValue != null && Convert.ToDecimal(frdecInsurance.EditValue) == 999999)
            {
                frdecInsuranceValue.ReadOnly = false;
            }
            else
            {
                frdecInsuranceValue.ReadOnly = true;
            }
        }

        private void frdecValue_EditValueChanged(object sender, EventArgs e)
        {
            // A value above 100 unchecks and disables insurance. For example, 150 clears it, while
            // 100 or less only re-enables the box without checking it again.
            if(frdecValue.Value > 100)
            {
                frbitInsurance.Checked = frbitInsurance.Enabled = false;
            }
            else
            {
                frbitInsurance.Enabled = true;
            }
        }

        #region Kod generowany przez projektanta

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gpcDetails;
        private DevExpress.XtraEditors.TextEdit frtxtDesc;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup frbyteType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit frtxtCoDBankAccount;
        private DevExpress.XtraEditors.TextEdit frtxtCoDTitle;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit frdecCoDValue;
        private DevExpress.XtraEditors.CheckEdit frbitFragilePackage;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.ButtonEdit frintReceivingPoint;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit frbitCheckContent;
        private Shipping.Controls.Cl_OfficeOfOriginLookUpEdit frintOfficeOfOrigin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoCODValue;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoShipmentValue;
        private DevExpress.XtraEditors.CalcEdit frdecValue;
        private DevExpress.XtraEditors.CalcEdit frdecInsuranceValue;
        /// <summary>
        /// Radio group whose items carry int amounts. The value 999999 marks the option whose
        /// amount is typed into frdecInsuranceValue.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup frdecInsurance;
        private DevExpress.XtraEditors.CheckEdit frbitInsurance;
        private DevExpress.XtraEditors.LabelControl lblValue;

        /// <summary>
        /// Disposes the designer's component container, which holds the error provider, before the
        /// base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers above. The radio item values set here
        /// (bytes 0 and 1 for the type, ints 1000 to 50000 and 999999 for insurance) are the ones
        /// the code compares against.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpcDetails = new DevExpress.XtraEditors.GroupControl();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.frdecValue = new DevExpress.XtraEditors.CalcEdit();
            this.frdecInsuranceValue = new DevExpress.XtraEditors.CalcEdit();
            this.frbitInsurance = new DevExpress.XtraEditors.CheckEdit();
            this.frdecInsurance = new DevExpress.XtraEditors.RadioGroup();
            this.frinfoShipmentValue = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frinfoCODValue = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frintOfficeOfOrigin = new Shipping.Controls.Cl_OfficeOfOriginLookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frbitCheckContent = new DevExpress.XtraEditors.CheckEdit();
            this.frintReceivingPoint = new DevExpress.XtraEditors.ButtonEdit();
            this.frbitFragilePackage = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frdecCoDValue = new DevExpress.XtraEditors.CalcEdit();
            this.frtxtCoDBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.frtxtCoDTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frbyteType = new DevExpress.XtraEditors.RadioGroup();
            this.frtxtDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).BeginInit();
            this.gpcDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInsurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintOfficeOfOrigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCheckContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitFragilePackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCoDValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCoDBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCoDTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbyteType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcDetails
            // 
            this.gpcDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDetails.Controls.Add(this.lblValue);
            this.gpcDetails.Controls.Add(this.frdecValue);
            this.gpcDetails.Controls.Add(this.frdecInsuranceValue);
            this.gpcDetails.Controls.Add(this.frbitInsurance);
            this.gpcDetails.Controls.Add(this.frdecInsurance);
            this.gpcDetails.Controls.Add(this.frinfoShipmentValue);
            this.gpcDetails.Controls.Add(this.frinfoCODValue);
            this.gpcDetails.Controls.Add(this.frintOfficeOfOrigin);
            this.gpcDetails.Controls.Add(this.labelControl3);
            this.gpcDetails.Controls.Add(this.frbitCheckContent);
            this.gpcDetails.Controls.Add(this.frintReceivingPoint);
            this.gpcDetails.Controls.Add(this.frbitFragilePackage);
            this.gpcDetails.Controls.Add(this.labelControl5);
            this.gpcDetails.Controls.Add(this.frdecCoDValue);
            this.gpcDetails.Controls.Add(this.frtxtCoDBankAccount);
            this.gpcDetails.Controls.Add(this.frtxtCoDTitle);
            this.gpcDetails.Controls.Add(this.labelControl12);
            this.gpcDetails.Controls.Add(this.labelControl2);
            this.gpcDetails.Controls.Add(this.labelControl11);
            this.gpcDetails.Controls.Add(this.labelControl1);
            this.gpcDetails.Controls.Add(this.frbyteType);
            this.gpcDetails.Controls.Add(this.frtxtDesc);
            this.gpcDetails.Controls.Add(this.labelControl4);
            this.gpcDetails.Location = new System.Drawing.Point(4, 4);
            this.gpcDetails.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcDetails.Name = "gpcDetails";
            this.gpcDetails.ShowCaption = false;
            this.gpcDetails.Size = new System.Drawing.Size(748, 289);
            this.gpcDetails.TabIndex = 0;
            this.gpcDetails.Text = "Dane szczegółowe";
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(20, 173);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(44, 13);
            this.lblValue.TabIndex = 33;
            this.lblValue.Text = "Wartość:";
            // 
            // frdecValue
            // 
            this.frdecValue.Location = new System.Drawing.Point(123, 170);
            this.frdecValue.Name = "frdecValue";
            this.frdecValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "Enable", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecValue.Properties.DisplayFormat.FormatString = "c2";
            this.frdecValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecValue.Properties.EditFormat.FormatString = "c2";
            this.frdecValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecValue.Properties.Mask.EditMask = "c2";
            this.frdecValue.Properties.MaxLength = 8;
            this.frdecValue.Properties.NullText = "Wpisz wartość";
            this.frdecValue.Properties.Precision = 2;
            this.frdecValue.Properties.ReadOnly = true;
            this.frdecValue.Size = new System.Drawing.Size(219, 20);
            this.frdecValue.TabIndex = 27;
            this.frdecValue.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecValue_ButtonPressed);
            this.frdecValue.EditValueChanged += new System.EventHandler(this.frdecValue_EditValueChanged);
            this.frdecValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecValue_EditValueChanging);
            // 
            // frdecInsuranceValue
            // 
            this.frdecInsuranceValue.Location = new System.Drawing.Point(510, 255);
            this.frdecInsuranceValue.Name = "frdecInsuranceValue";
            this.frdecInsuranceValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecInsuranceValue.Properties.DisplayFormat.FormatString = "c0";
            this.frdecInsuranceValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecInsuranceValue.Properties.EditFormat.FormatString = "c0";
            this.frdecInsuranceValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecInsuranceValue.Properties.Mask.EditMask = "c0";
            this.frdecInsuranceValue.Properties.MaxLength = 8;
            this.frdecInsuranceValue.Properties.NullText = "0";
            this.frdecInsuranceValue.Properties.Precision = 2;
            this.frdecInsuranceValue.Properties.ReadOnly = true;
            this.frdecInsuranceValue.Size = new System.Drawing.Size(189, 20);
            this.frdecInsuranceValue.TabIndex = 31;
            // 
            // frbitInsurance
            // 
            this.frbitInsurance.Location = new System.Drawing.Point(20, 203);
            this.frbitInsurance.Name = "frbitInsurance";
            this.frbitInsurance.Properties.Caption = "Ubezpieczenie";
            this.frbitInsurance.Size = new System.Drawing.Size(119, 20);
            this.frbitInsurance.TabIndex = 32;
            this.frbitInsurance.CheckedChanged += new System.EventHandler(this.frbitInsurance_CheckedChanged);
            // 
            // frdecInsurance
            // 
            this.frdecInsurance.EditValue = ((byte)(0));
            this.frdecInsurance.Location = new System.Drawing.Point(33, 223);
            this.frdecInsurance.Name = "frdecInsurance";
            this.frdecInsurance.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frdecInsurance.Properties.Appearance.Options.UseBackColor = true;
            this.frdecInsurance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frdecInsurance.Properties.Columns = 4;
            this.frdecInsurance.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1000, "1000 zł"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5000, "5000 zł"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10000, "10000 zł"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(20000, "20000 zł"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(50000, "50000 zł"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(999999, "Określona wartość:")});
            this.frdecInsurance.Properties.ReadOnly = true;
            this.frdecInsurance.Size = new System.Drawing.Size(719, 61);
            this.frdecInsurance.TabIndex = 30;
            this.frdecInsurance.EditValueChanged += new System.EventHandler(this.frdecInsurance_EditValueChanged);
            // 
            // frinfoShipmentValue
            // 
            this.frinfoShipmentValue.BackColor = System.Drawing.Color.Transparent;
            this.frinfoShipmentValue.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoShipmentValue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoShipmentValue.InfoText = "Wartość przesyłki, maksymalna wartość wynosi 20 000,00 zł.\r\nJeśli wartość będzie większa niż 100 zł, ubezpieczenie przesyłki nie będzie możliwe.";
            this.frinfoShipmentValue.InfoTitle = "";
            this.frinfoShipmentValue.Location = new System.Drawing.Point(349, 173);
            this.frinfoShipmentValue.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoShipmentValue.Name = "frinfoShipmentValue";
            this.frinfoShipmentValue.Size = new System.Drawing.Size(16, 16);
            this.frinfoShipmentValue.TabIndex = 28;
            // 
            // frinfoCODValue
            // 
            this.frinfoCODValue.BackColor = System.Drawing.Color.Transparent;
            this.frinfoCODValue.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoCODValue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoCODValue.InfoText = "Wartość pobrania, maksymalna wartość wynosi 20 000,00 zł.\r\n";
            this.frinfoCODValue.InfoTitle = "";
            this.frinfoCODValue.Location = new System.Drawing.Point(666, 53);
            this.frinfoCODValue.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoCODValue.Name = "frinfoCODValue";
            this.frinfoCODValue.Size = new System.Drawing.Size(16, 16);
            this.frinfoCODValue.TabIndex = 16;
            // 
            // frintOfficeOfOrigin
            // 
            this.frintOfficeOfOrigin.Location = new System.Drawing.Point(123, 140);
            this.frintOfficeOfOrigin.Name = "frintOfficeOfOrigin";
            this.frintOfficeOfOrigin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintOfficeOfOrigin.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa urzędu", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintOfficeOfOrigin.Properties.DisplayMember = "Name";
            this.frintOfficeOfOrigin.Properties.NullText = "(Wybierz urząd nadania)";
            this.frintOfficeOfOrigin.Properties.ValueMember = "Id";
            this.frintOfficeOfOrigin.Size = new System.Drawing.Size(219, 20);
            this.frintOfficeOfOrigin.TabIndex = 1;
            this.frintOfficeOfOrigin.ToolTip = "Nazwa urzędu";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 143);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Urząd nadania:";
            // 
            // frbitCheckContent
            // 
            this.frbitCheckContent.Enabled = false;
            this.frbitCheckContent.Location = new System.Drawing.Point(17, 111);
            this.frbitCheckContent.Name = "frbitCheckContent";
            this.frbitCheckContent.Properties.Caption = "Sprawdzenie przesyłki przez odbiorcę";
            this.frbitCheckContent.Size = new System.Drawing.Size(325, 20);
            this.frbitCheckContent.TabIndex = 11;
            // 
            // frintReceivingPoint
            // 
            this.frintReceivingPoint.Location = new System.Drawing.Point(479, 140);
            this.frintReceivingPoint.Name = "frintReceivingPoint";
            this.frintReceivingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Dodaj punkt odbioru", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Dodaj punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń punkt odbioru", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Usuń punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintReceivingPoint.Properties.NullText = "(Brak punktu odbioru)";
            this.frintReceivingPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frintReceivingPoint.Size = new System.Drawing.Size(220, 20);
            this.frintReceivingPoint.TabIndex = 14;
            this.frintReceivingPoint.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintReceivingPoint_ButtonPressed);
            // 
            // frbitFragilePackage
            // 
            this.frbitFragilePackage.Location = new System.Drawing.Point(392, 111);
            this.frbitFragilePackage.Name = "frbitFragilePackage";
            this.frbitFragilePackage.Properties.Caption = "Ostrożnie";
            this.frbitFragilePackage.Size = new System.Drawing.Size(307, 20);
            this.frbitFragilePackage.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(394, 53);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(79, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Kwota pobrania:";
            // 
            // frdecCoDValue
            // 
            this.frdecCoDValue.Enabled = false;
            this.frdecCoDValue.Location = new System.Drawing.Point(479, 50);
            this.frdecCoDValue.Name = "frdecCoDValue";
            this.frdecCoDValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecCoDValue.Properties.DisplayFormat.FormatString = "f2";
            this.frdecCoDValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCoDValue.Properties.EditFormat.FormatString = "f2";
            this.frdecCoDValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCoDValue.Properties.MaskSettings.Set("mask", "f2");
            this.frdecCoDValue.Properties.MaxLength = 8;
            this.frdecCoDValue.Properties.NullText = "Kwota pobrania";
            this.frdecCoDValue.Properties.Precision = 2;
            this.frdecCoDValue.Size = new System.Drawing.Size(180, 20);
            this.frdecCoDValue.TabIndex = 5;
            this.frdecCoDValue.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecCoDValue_ButtonPressed);
            this.frdecCoDValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecCoDValue_EditValueChanging);
            // 
            // frtxtCoDBankAccount
            // 
            this.frtxtCoDBankAccount.Enabled = false;
            this.frtxtCoDBankAccount.Location = new System.Drawing.Point(123, 80);
            this.frtxtCoDBankAccount.Name = "frtxtCoDBankAccount";
            this.frtxtCoDBankAccount.Properties.MaxLength = 26;
            this.frtxtCoDBankAccount.Size = new System.Drawing.Size(220, 20);
            this.frtxtCoDBankAccount.TabIndex = 8;
            // 
            // frtxtCoDTitle
            // 
            this.frtxtCoDTitle.Enabled = false;
            this.frtxtCoDTitle.Location = new System.Drawing.Point(479, 80);
            this.frtxtCoDTitle.Name = "frtxtCoDTitle";
            this.frtxtCoDTitle.Properties.MaxLength = 50;
            this.frtxtCoDTitle.Size = new System.Drawing.Size(220, 20);
            this.frtxtCoDTitle.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(394, 83);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(43, 13);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "Tytułem:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(392, 143);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Punkt odbioru:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 83);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(97, 13);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "Rachunek bankowy:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Rodzaj:";
            // 
            // frbyteType
            // 
            this.frbyteType.EditValue = ((byte)(0));
            this.frbyteType.Location = new System.Drawing.Point(123, 48);
            this.frbyteType.Name = "frbyteType";
            this.frbyteType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frbyteType.Properties.Appearance.Options.UseBackColor = true;
            this.frbyteType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frbyteType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Standard"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Pobranie")});
            this.frbyteType.Size = new System.Drawing.Size(144, 23);
            this.frbyteType.TabIndex = 3;
            this.frbyteType.EditValueChanged += new System.EventHandler(this.frbyteType_EditValueChanged);
            // 
            // frtxtDesc
            // 
            this.frtxtDesc.Location = new System.Drawing.Point(123, 20);
            this.frtxtDesc.Name = "frtxtDesc";
            this.frtxtDesc.Properties.MaxLength = 30;
            this.frtxtDesc.Size = new System.Drawing.Size(576, 20);
            this.frtxtDesc.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Opis:";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ShipmentDetailsBusinessPPL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcDetails);
            this.Name = "UC_ShipmentDetailsBusinessPPL";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(756, 297);
            this.Load += new System.EventHandler(this.UC_ShipmentDetailsBusinessPPL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).EndInit();
            this.gpcDetails.ResumeLayout(false);
            this.gpcDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsuranceValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInsurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecInsurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintOfficeOfOrigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCheckContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitFragilePackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCoDValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCoDBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCoDTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbyteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
