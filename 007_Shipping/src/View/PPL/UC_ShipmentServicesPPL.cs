/*
 * Edits the optional services of a PPL shipment: receipt confirmation, return documents, cash on
 * delivery, declared value, delivery confirmation and insurance. The constructor first blocks the
 * optional lookups and then copies the tb_cur_ShipmentPPL fields into the editors, unlocking the
 * services that hold stored data. The Load handler later fills the lookup lists, so the editor
 * values already exist before their lists arrive. Change handlers enable or clear dependent fields
 * as the user works, and the host can push values in through SetValue and SetCoDValue.
 * ValidateForm should pass before UpdateShipment writes the editor state back into the same
 * shipment object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia.Controls.InfoIcon.View;
using elmeTia.Utilities;
using Shipping.API.Parcel.Value.COD;
using Shipping.API.Parcel.Value.COD.Interface;
using Shipping.Application.Shared.PPL.Enumeration;
using Shipping.Cl_PPLWebService;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Properties;
using Shipping.Utilities;
using ShippingCommon;

namespace Shipping.View.PPL
{
    using Resources = Shipping.Properties.Resources;
    internal partial class UC_ShipmentServicesPPL : DevExpress.XtraEditors.XtraUserControl, I_ParcelDetails, I_Value,
        I_CoDPPLService, I_CoDService
    {
        /// <summary>
        /// Fills the bank account and title on the shipment in SetCoDValue, which then copies them
        /// back into the form.
        /// </summary>
        private readonly ICoDManager vrcCoDManager;
        /// <summary>
        /// Shipment entity shared by every method here; FillForm reads it, and UpdateShipment and
        /// SetCoDValue write to it directly.
        /// </summary>
        private tb_cur_ShipmentPPL vrcShipment;
        /// <summary>
        /// Presenter created with this view; FillDictionary calls its GetDictionary before reading
        /// DictionaryDataSource.
        /// </summary>
        private ClP_ShipmentDetails vrcPresenter;
        /// <summary>
        /// Set only by the second constructor, after the first one has already run InitForm and
        /// FillForm. It takes effect at Load through FillCoDValue and in ValidateForm, where it
        /// lifts the positive cash-on-delivery amount rule.
        /// </summary>
        private bool vrcAdministration;
        /// <summary>
        /// Last value passed to SetValue(decimal, bool); SetValue() shows it again whenever the
        /// value editor is enabled.
        /// </summary>
        private decimal vrcValue;

        /// <summary>
        /// The parameterless SetValue later restores this value when the editor is re-enabled.
        /// </summary>
        public UC_ShipmentServicesPPL(tb_cur_ShipmentPPL vrpShipment)
        {
            InitializeComponent();
            vrcShipment = vrpShipment;
            vrcPresenter = new ClP_ShipmentDetails(this);
            vrcCoDManager = new CoDManager();

            // Blocking must run before FillForm, because FillForm unlocks only the services that
            // carry stored data.
            if (!DesignMode)
            {
                InitForm();
                FillForm();
            }
        }

        /// <summary>
        /// Because this chains to the first constructor, vrcAdministration is still false while
        /// InitForm and FillForm run.
        /// </summary>
        public UC_ShipmentServicesPPL(tb_cur_ShipmentPPL vrpShipment, bool vrpAdministration) : this(vrpShipment)
        {
            vrcAdministration = vrpAdministration;
        }

        /// <summary>
        /// Source of the type-5 dictionary entries that FillDictionary filters by xv_int1. It must
        /// be set before Load, or the First calls there throw and the Load handler shows the error.
        /// </summary>
        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        public string TabName
        {
            get { return Resources.cnsServices; }
        }

        /// <summary>
        /// Each service flag is taken from the enabled state of its lookup, and its detail fields
        /// are written only when that flag is true. When a flag is false, the earlier method, date
        /// or amount values stay on the shipment as they were.
        /// </summary>
        public void UpdateShipment()
        {
            vrcShipment.po_receiptconfirmation =
                Cl_Utilities.IsControlEnabled(frintReceiptConformationMethod);
            if (vrcShipment.po_receiptconfirmation.Value)
            {
                vrcShipment.po_confirmationcount = Convert.ToInt32(frintConfirmationCount.EditValue);
                vrcShipment.po_receiptconfirmationmethod = Convert.ToByte(frintReceiptConformationMethod.EditValue);
            }

            vrcShipment.po_returndocument =
                Cl_Utilities.IsControlEnabled(frintReturnDocument);
            if (vrcShipment.po_returndocument.Value)
            {
                vrcShipment.po_returndocumentmethod = Convert.ToByte(frintReturnDocument.EditValue);
                vrcShipment.po_returndocumentdate = Convert.ToByte(frintReturnDocumentDate.EditValue);
            }

            vrcShipment.po_cod =
                Cl_Utilities.IsControlEnabled(frintCoDMethod);
            if (vrcShipment.po_cod.Value)
            {
                vrcShipment.po_codmethod = Convert.ToByte(frintCoDMethod.EditValue);

                // A disabled amount, bank account or title is stored as zero or empty rather than
                // left with the previous text.
                if (Cl_Utilities.IsControlEnabled(frdecCoDValue))
                    vrcShipment.po_codvalue = Convert.ToDecimal(frdecCoDValue.EditValue ?? 0);
                else
                    vrcShipment.po_codvalue = decimal.Zero;

                if (Cl_Utilities.IsControlEnabled(frtxtCoDBankAccount))
                    vrcShipment.po_codbankaccount = frtxtCoDBankAccount.Text;
                else
                    vrcShipment.po_codbankaccount = string.Empty;

                if (Cl_Utilities.IsControlEnabled(frtxtCoDTitle))
                    vrcShipment.po_codtitle = frtxtCoDTitle.Text;
                else
                    vrcShipment.po_codtitle = string.Empty;
            }

            // For the declared value, a null EditValue converts to 0 through Convert.ToDecimal.
            vrcShipment.po_valueservice =
                Cl_Utilities.IsControlEnabled(frdecValue);
            if (vrcShipment.po_valueservice.Value)
                vrcShipment.po_value = Convert.ToDecimal(frdecValue.EditValue);

            vrcShipment.po_confirmation =
                Cl_Utilities.IsControlEnabled(frintConfirmationMethod);
            if (vrcShipment.po_confirmation.Value)
            {
                vrcShipment.po_deliveryconfirmationmethod =
                    Convert.ToByte(frintConfirmationMethod.EditValue);
                vrcShipment.po_deliveryconfirmationdata = frtxtConfirmationData.Text;
            }

            // Null when the insurance box is unchecked, so the shipment then records no insurance.
            vrcShipment.po_InsuranceValue = InsuranceValue;
        }

        /// <summary>
        /// Clears earlier errors first, so that an old mark cannot keep HasErrors true. Each check
        /// below only adds a critical error and does not stop, which lets all invalid fields be
        /// marked in one pass; the return value is true only when none were set.
        /// </summary>
        public bool ValidateForm()
        {
            epvError.ClearErrors();
            if (Cl_Utilities.IsControlEnabled(frintReceiptConformationMethod))
            {
                if (frintReceiptConformationMethod.EditValue == null)
                {
                    epvError.SetError(frintReceiptConformationMethod, Resources.cnsErrorConformationMethod, ErrorType.Critical);
                    epvError.SetIconAlignment(frintReceiptConformationMethod, ErrorIconAlignment.MiddleRight);
                }

                if (Cl_Utilities.IsControlEnabled(frintConfirmationCount) && frintConfirmationCount.EditValue == null)
                {
                    epvError.SetError(frintConfirmationCount, Resources.cnsErrorPositiveValue, ErrorType.Critical);
                    epvError.SetIconAlignment(frintConfirmationCount, ErrorIconAlignment.MiddleRight);
                }
            }

            // Return method 1 is the only one that needs a due date, matching
            // ReturnDocumentChanged, which enables the date only for that method.
            if (Cl_Utilities.IsControlEnabled(frintReturnDocument))
            {
                if (frintReturnDocument.EditValue == null)
                {
                    epvError.SetError(frintReturnDocument, Resources.cnsErrorReturnDocumentMethod, ErrorType.Critical);
                    epvError.SetIconAlignment(frintReturnDocument, ErrorIconAlignment.MiddleRight);
                }

                else if (Convert.ToByte(frintReturnDocument.EditValue) == 1
                         && frintReturnDocumentDate.EditValue == null)
                {
                    epvError.SetError(frintReturnDocumentDate, Resources.cnsErrorDueDate, ErrorType.Critical);
                    epvError.SetIconAlignment(frintReturnDocumentDate, ErrorIconAlignment.MiddleRight);
                }
            }

            // Entered when cash on delivery is enabled with an amount, or whenever a method is
            // chosen even while the lookup is blocked.
            if ((Cl_Utilities.IsControlEnabled(frintCoDMethod) && frdecCoDValue.EditValue != null) ||
                frintCoDMethod.EditValue != null)
            {
                if (frintCoDMethod.EditValue == null)
                {
                    epvError.SetError(frintCoDMethod, Resources.cnsErrorCoDMethod, ErrorType.Critical);
                    epvError.SetIconAlignment(frintCoDMethod, ErrorIconAlignment.MiddleRight);
                }
                else
                {
                    // Administration mode accepts a zero or empty amount; in every other mode the
                    // amount must be above zero, and text that is not numeric throws from
                    // Convert.ToDecimal.
                    if (!vrcAdministration)
                    {
                        if (frdecCoDValue.EditValue == null ||
                            frdecCoDValue.EditValue.ToString().Trim() == string.Empty ||
                            Convert.ToDecimal(frdecCoDValue.EditValue) <= decimal.Zero)
                        {
                            epvError.SetError(frdecCoDValue, Resources.cnsErrorPositiveValue, ErrorType.Critical);
                            epvError.SetIconAlignment(frdecCoDValue, ErrorIconAlignment.MiddleRight);
                        }
                    }

                    // CoD method 2 is the one that enables the bank account and title in
                    // CoDMethodChanged. A template (sh_istemplate not 0) may have a short account,
                    // but its title must still not be blank.
                    if (Convert.ToInt32(frintCoDMethod.EditValue) == 2)
                    {
                        if (vrcShipment.sh_istemplate == 0 && frtxtCoDBankAccount.Text.Trim().Length < 26)
                        {
                            epvError.SetError(frtxtCoDBankAccount, Resources.cnsErrorBankAccountPPL, ErrorType.Critical);
                            epvError.SetIconAlignment(frtxtCoDBankAccount, ErrorIconAlignment.MiddleRight);
                        }

                        if (frtxtCoDTitle.Text.Trim() == string.Empty)
                        {
                            epvError.SetError(frtxtCoDTitle, Resources.cnsErrorCoDTitle, ErrorType.Critical);
                            epvError.SetIconAlignment(frtxtCoDTitle, ErrorIconAlignment.MiddleRight);
                        }
                    }
                }
            }

            if (!Cl_Utilities.ValidateField(frdecValue))
            {
                if (frdecValue != null || frdecValue.EditValue.ToString().Trim() == string.Empty)
                {
                    epvError.SetError(frdecValue, Resources.cnsErrorPositiveValue, ErrorType.Critical);
                    epvError.SetIconAlignment(frdecValue, ErrorIconAlignment.MiddleRight);
                }
            }

            if (Cl_Utilities.IsControlEnabled(frintConfirmationMethod))
            {
                if (frintConfirmationMethod.EditValue == null)
                {
                    epvError.SetError(frintConfirmationMethod, Resources.cnsErrorConformationMethod, ErrorType.Critical);
                    epvError.SetIconAlignment(frintConfirmationMethod, ErrorIconAlignment.MiddleRight);
                }

                if (frtxtConfirmationData.EditValue == null || frtxtConfirmationData.Text.Trim() == string.Empty)
                {
                    epvError.SetError(frtxtConfirmationData, Resources.cnsErrorConfirmationData, ErrorType.Critical);
                    epvError.SetIconAlignment(frtxtConfirmationData, ErrorIconAlignment.MiddleRight);
                }
            }

            // The radio group starts at 0, which matches no item, so ticking insurance without
            // picking an amount fails here.
            if (frbitInsurance.Checked
                && Convert.ToInt32(frdecInsurance.EditValue) == 0)
            {
                epvError.SetError(frbitInsurance,
                    string.Format("Wybierz wartość ubezpieczenia."));
                epvError.SetIconAlignment(frbitInsurance, ErrorIconAlignment.MiddleRight);
            }

            // The custom option 999999 needs an amount above FiftyThousand and not above
            // TwoHundertFiftyThousand; the message builds its bounds from those enum values as
            // FiftyThousand + 1 to TwoHundertFiftyThousand.
            if (frbitInsurance.Checked && Convert.ToInt32(frdecInsurance.EditValue) == 999999
                                       && (Convert.ToInt32(frdecInsuranceValue.EditValue) <= 50000 ||
                                       Convert.ToInt32(frdecInsuranceValue.EditValue) >
                                       (int) EPPLInsurance.TwoHundertFiftyThousand))
            {
                epvError.SetError(frdecInsuranceValue,
                    $@"Zadeklarowana kwota ubezpieczenia musi zawierać się w przedziale {
                            (int) EPPLInsurance.FiftyThousand + 1
                        } - {(int) EPPLInsurance.TwoHundertFiftyThousand}.");
                epvError.SetIconAlignment(frdecInsuranceValue, ErrorIconAlignment.MiddleRight);
            }

            return !epvError.HasErrors;
        }

        /// <summary>
        /// Parcel type 3 builds the receipt-confirmation, return-document and notification lists
        /// from enums, mapping Id and Name to xv_obid and xv_name to match the lookups' ValueMember
        /// and DisplayMember. Every other type filters them from the type-5 dictionary by xv_int1
        /// 5, 6 and 2.
        /// </summary>
        private void FillDictionary()
        {
            vrcPresenter.GetDictionary();

            if (vrcShipment.sh_par_type == 3)
            {
                bsReceiptConfirmationMethod.DataSource = Cl_DictionaryObject
                    .ReturnListFromEnum<sposobPrzekazaniaPotwierdzeniaOdbioruPocztex2021Enum>().Select(x =>
                        new tb_dic_Value {xv_obid = x.Id, xv_name = x.Name});

                bsReturnDocument.DataSource = Cl_DictionaryObject.ReturnListFromEnum<zwrotDokumentowPocztex2021Enum>()
                    .Select(x => new tb_dic_Value {xv_obid = x.Id, xv_name = x.Name});

                bsConfirmationMethod.DataSource = Cl_DictionaryObject.ReturnListFromEnum<eSposobPowiadomieniaType>()
                    .Select(x => new tb_dic_Value {xv_obid = x.Id, xv_name = x.Name});
            }
            else
            {
                bsReceiptConfirmationMethod.DataSource = DictionaryDataSource.First(y => y.xd_type == 5)
                    .tb_dic_Value
                    .Where(x => x.xv_int1 == 5);

                bsReturnDocument.DataSource = DictionaryDataSource.First(y => y.xd_type == 5)
                    .tb_dic_Value
                    .Where(x => x.xv_int1 == 6);

                bsConfirmationMethod.DataSource = DictionaryDataSource.First(y => y.xd_type == 5)
                    .tb_dic_Value
                    .Where(x => x.xv_int1 == 2);
            }

            // The return date (xv_int1 7) and CoD method (xv_int1 8) lists always come from the
            // dictionary, whatever the parcel type. First throws when there is no type-5 entry.
            bsReturnDocumentDate.DataSource = DictionaryDataSource.First(y => y.xd_type == 5)
                .tb_dic_Value
                .Where(x => x.xv_int1 == 7);

            bsCoD.DataSource = DictionaryDataSource.First(y => y.xd_type == 5)
                .tb_dic_Value
                .Where(x => x.xv_int1 == 8);
        }

        /// <summary>
        /// Unlocks and fills each service that has stored data, starting from the blocked state set
        /// by InitForm.
        /// </summary>
        private void FillForm()
        {
            // A null method converts to 0, so that service stays blocked.
            if (Convert.ToInt32(vrcShipment.po_receiptconfirmationmethod) > 0)
            {
                Cl_Utilities.ActivateButtonEditControl(frintReceiptConformationMethod);
                frintConfirmationCount.EditValue = Convert.ToInt32(vrcShipment.po_confirmationcount);
                frintReceiptConformationMethod.EditValue = Convert.ToInt32(vrcShipment.po_receiptconfirmationmethod);
            }

            if (vrcShipment.po_returndocument.HasValue)
                if (vrcShipment.po_returndocument.Value)
                {
                    Cl_Utilities.ActivateButtonEditControl(frintReturnDocument);
                    frintReturnDocument.EditValue = Convert.ToInt32(vrcShipment.po_returndocumentmethod);
                    frintReturnDocumentDate.EditValue = Convert.ToInt32(vrcShipment.po_returndocumentdate);
                }

            if (vrcShipment.po_cod.HasValue)
            {
                if (vrcShipment.po_cod.Value)
                {
                    Cl_Utilities.ActivateButtonEditControl(frintCoDMethod);
                    frintCoDMethod.EditValue = Convert.ToInt32(vrcShipment.po_codmethod);
                    frdecCoDValue.EditValue = vrcShipment.po_codvalue;
                }
            }

            // A value service is also unlocked when its flag is unset or false but the stored
            // amount is not zero.
            if (vrcShipment.po_valueservice.HasValue && vrcShipment.po_valueservice.Value)
            {
                Cl_Utilities.ActivateButtonEditControl(frdecValue);
                frdecValue.EditValue = Convert.ToDecimal(vrcShipment.po_value);
            }
            else if (vrcShipment.po_value != decimal.Zero)
            {
                Cl_Utilities.ActivateButtonEditControl(frdecValue);
                frdecValue.EditValue = Convert.ToDecimal(vrcShipment.po_value);
            }

            if (Convert.ToInt32(vrcShipment.po_deliveryconfirmationmethod) > 0)
            {
                Cl_Utilities.ActivateButtonEditControl(frintConfirmationMethod);
                frintConfirmationMethod.EditValue =
                    Convert.ToInt32(vrcShipment.po_deliveryconfirmationmethod);
                frtxtConfirmationData.Text = vrcShipment.po_deliveryconfirmationdata;
            }

            // Account and title are copied even when cash on delivery is off; a null value becomes
            // empty text.
            frtxtCoDBankAccount.Text = vrcShipment.po_codbankaccount ?? string.Empty;
            frtxtCoDTitle.Text = vrcShipment.po_codtitle ?? string.Empty;
            SetInsuranceValue();
        }

        /// <summary>
        /// The five service lookups start blocked; the return date, CoD amount, account, title,
        /// count and contact data are already disabled by the designer.
        /// </summary>
        private void InitForm()
        {
            Cl_Utilities.BlockButtonEditControl(frintReceiptConformationMethod);
            Cl_Utilities.BlockButtonEditControl(frintCoDMethod);
            Cl_Utilities.BlockButtonEditControl(frintReturnDocument);
            Cl_Utilities.BlockButtonEditControl(frdecValue);
            Cl_Utilities.BlockButtonEditControl(frintConfirmationMethod);
        }

        private void frintReturnDocument_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frintReturnDocument, e.Button);
        }

        private void frintCoDMethod_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frintCoDMethod, e.Button);
        }

        /// <summary>
        /// The value editor is the only service whose button press also resets the shown amount.
        /// For example, with vrcValue 80, disabling the editor shows 0 and enabling it again shows
        /// 80.
        /// </summary>
        private void frdecValue_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frdecValue, e.Button);
            SetValue();
        }

        private void frintReceiptConformationMethod_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frintReceiptConformationMethod, e.Button);
        }

        private void frintReturnDocument_EditValueChanged(object sender, EventArgs e)
        {
            ReturnDocumentChanged();
        }

        private void frintCoDMethod_EditValueChanged(object sender, EventArgs e)
        {
            CoDMethodChanged();
        }

        /// <summary>
        /// Any failure, including the null reference when NewValue is null, cancels the edit. The
        /// amount must stay between 0.01 and cndMaxValuePPL.
        /// </summary>
        private void frdecCoDValue_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                e.Cancel = Cl_Utilities.PerformCancelInput(e.NewValue.ToString(), 0.01m,
                    Cl_Utilities.cndMaxValuePPL);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A null new value is checked as "0", so clearing the field is judged as zero against the
        /// range 0 to cndMaxValuePPL.
        /// </summary>
        private void frdecValue_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                e.Cancel = Cl_Utilities.PerformCancelInput(e.NewValue != null?Convert.ToString(e.NewValue) : "0", decimal.Zero,
                    Cl_Utilities.cndMaxValuePPL);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private void frdecCoDValue_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frdecCoDValue, e.Button);
        }

        /// <summary>
        /// The count editor is usable only while a receipt-confirmation method is chosen; clearing
        /// the method clears the count as well.
        /// </summary>
        private void frintReceiptConformationMethod_EditValueChanged(object sender, EventArgs e)
        {
            if ((sender as BaseEdit).EditValue != null)
            {
                frintConfirmationCount.Enabled = true;
                return;
            }

            frintConfirmationCount.Enabled = false;
            frintConfirmationCount.EditValue = null;
        }

        /// <summary>
        /// Clearing the notification method also clears the contact text, so UpdateShipment cannot
        /// keep stale contact data.
        /// </summary>
        private void frintConfirmationMethod_EditValueChanged(object sender, EventArgs e)
        {
            if ((sender as BaseEdit).EditValue != null)
            {
                frtxtConfirmationData.Enabled = true;
            }
            else
            {
                frtxtConfirmationData.Enabled = false;
                frtxtConfirmationData.EditValue = null;
            }
        }

        private void frintConfirmationMethod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frintConfirmationMethod, e.Button);
        }

        /// <summary>
        /// Lookup lists are filled here rather than in the constructor. A missing dictionary or any
        /// other exception is shown as an error message instead of stopping the control from
        /// loading.
        /// </summary>
        private void UC_ShipmentSevcicesPPL2_Load(object sender, EventArgs e)
        {
            try
            {
                FillDictionary();
                if (vrcAdministration) FillCoDValue();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Maps the selected radio value to an amount. For example, with the box checked and 20000
        /// selected, it returns 20000. The DeclaredValue case returns the free amount field, any
        /// value that matches no case gives zero, and an unchecked box gives null.
        /// </summary>
        private decimal? InsuranceValue
        {
            get
            {
                var enumValue1000 = (int) EPPLInsurance.Thousand;
                var enumValue5000 = (int) EPPLInsurance.FiveThousand;
                var enumValue10000 = (int) EPPLInsurance.TenThousand;
                var enumValue20000 = (int) EPPLInsurance.TwentyThousand;
                var enumValue50000 = (int) EPPLInsurance.FiftyThousand;
                if (frbitInsurance.Checked)
                    switch (Convert.ToInt32(frdecInsurance.EditValue))
                    {
                        case (int) EPPLInsurance.Thousand:
                            return enumValue1000;
                        case (int) EPPLInsurance.FiveThousand:
                            return enumValue5000;
                        case (int) EPPLInsurance.TenThousand:
                            return enumValue10000;
                        case (int) EPPLInsurance.TwentyThousand:
                            return enumValue20000;
                        case (int) EPPLInsurance.FiftyThousand:
                            return enumValue50000;
                        case (int) EPPLInsurance.DeclaredValue:
                            return Convert.ToDecimal(frdecInsuranceValue.EditValue);
                        default:
                            return decimal.Zero;
                    }

                return null;
            }
        }

        /// <summary>
        /// Turns a stored amount back into a radio choice. For example, 75000 selects 999999 and
        /// puts 75000 in the free field, while exactly 5000 selects that item. An amount that
        /// matches no item, such as 3000, only ticks the box. Ticking the box comes first, so that
        /// the radio change handler sees it checked and unlocks the free field.
        /// </summary>
        private void SetInsuranceValue()
        {
            if (vrcShipment.po_InsuranceValue != null)
            {
                frbitInsurance.Checked = vrcShipment.po_InsuranceValue != null;

                if (vrcShipment.po_InsuranceValue > 50000)
                {
                    frdecInsurance.EditValue = 999999;
                    frdecInsuranceValue.EditValue = vrcShipment.po_InsuranceValue;
                }
                else if (vrcShipment.po_InsuranceValue == 1000)
                {
                    frdecInsurance.EditValue = 1000;
                }
                else if (vrcShipment.po_InsuranceValue == 5000)
                {
                    frdecInsurance.EditValue = 5000;
                }
                else if (vrcShipment.po_InsuranceValue == 10000)
                {
                    frdecInsurance.EditValue = 10000;
                }
                else if (vrcShipment.po_InsuranceValue == 20000)
                {
                    frdecInsurance.EditValue = 20000;
                }
                else if (vrcShipment.po_InsuranceValue == 50000)
                {
                    frdecInsurance.EditValue = 50000;
                }
            }
        }

        /// <summary>
        /// Only return method 1 enables the due date; any other or null method disables the date
        /// and clears it.
        /// </summary>
        private void ReturnDocumentChanged()
        {
            if (frintReturnDocument.EditValue != null && Convert.ToByte(frintReturnDocument.EditValue) == 1)
            {
                frintReturnDocumentDate.Enabled = true;
                return;
            }

            frintReturnDocumentDate.Enabled = false;
            frintReturnDocumentDate.EditValue = null;
        }

        /// <summary>
        /// Any chosen method enables the amount. Method 2 also enables the account and title, and
        /// fills an empty account from ShippingParameters.BankAccount. Clearing the method empties
        /// all four fields.
        /// </summary>
        private void CoDMethodChanged()
        {
            if (frintCoDMethod.EditValue != null)
            {
                frdecCoDValue.Enabled = true;
                if (Convert.ToInt32(frintCoDMethod.EditValue) == 2)
                {
                    frtxtCoDBankAccount.Enabled = true;
                    if (frtxtCoDBankAccount.Text == string.Empty)
                        frtxtCoDBankAccount.Text =
                            Cl_Common.ShippingParameters.BankAccount;
                    frtxtCoDTitle.Enabled = true;
                }
                else
                {
                    frtxtCoDBankAccount.Enabled = false;
                    frtxtCoDTitle.Enabled = false;
                }
            }
            else
            {
                frdecCoDValue.Enabled = false;
                frdecCoDValue.EditValue = null;
                frtxtCoDBankAccount.Enabled = false;
                frtxtCoDBankAccount.Text = string.Empty;
                frtxtCoDTitle.Enabled = false;
                frtxtCoDTitle.Text = string.Empty;
            }
        }

        /// <summary>
        /// Runs only in administration mode. Index 1 is the Plus button that the designer adds
        /// hidden, so here it is made visible. The amount is unlocked only when a method exists and
        /// the amount is above zero.
        /// </summary>
        private void FillCoDValue()
        {
            frdecCoDValue.Properties.Buttons[1].Visible = true;
            if (frintCoDMethod.EditValue != null && Convert.ToDecimal(frdecCoDValue.EditValue) > decimal.Zero)
                Cl_Utilities.ActivateButtonEditControl(frdecCoDValue);
            else
                Cl_Utilities.BlockButtonEditControl(frdecCoDValue);
        }

        /// <summary>
        /// Shows 0 while the value editor is disabled and vrcValue while it is enabled.
        /// </summary>
        public void SetValue()
        {
            if (!Cl_Utilities.IsControlEnabled(frdecValue))
                frdecValue.EditValue = 0;
            else
                frdecValue.EditValue = vrcValue;
        }

        /// <summary>
        /// Automatic calls are applied only when AutoCalculateShipmentValuePPL is on; a manual
        /// call, with the flag false, always enables the editor and stores the value.
        /// </summary>
        public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
        {
            if (!vrpAutomaticOperationEnabled ||
                Cl_Common.ShippingParameters.AutoCalculateShipmentValuePPL)
            {
                Cl_Utilities.ActivateButtonEditControl(frdecValue);
                vrcValue = vrpValue;
                SetValue();
            }
        }

        /// <summary>
        /// Only a positive amount unlocks the CoD controls, and an amount above cndMaxValuePPL is
        /// reduced to it after a message. The shipment is marked as cash on delivery even for zero.
        /// SetCodData then receives the shipment with the new amount, and its account and title are
        /// copied back into the form.
        /// </summary>
        public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false,
            IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            if (vrpValue > decimal.Zero)
            {
                Cl_Utilities.ActivateButtonEditControl(frintCoDMethod);
                Cl_Utilities.ActivateButtonEditControl(frdecCoDValue);
                if (vrpValue > Cl_Utilities.cndMaxValuePPL)
                {
                    Cl_Common.Messages.Message(Resources.cnsMessageCodMaxValueExceeded);
                    vrpValue = Cl_Utilities.cndMaxValuePPL;
                }
            }

            frdecCoDValue.EditValue = vrpValue;

            vrcShipment.po_cod = true;
            vrcShipment.po_codvalue = vrpValue;

            vrcCoDManager.SetCodData(vrcShipment, Cl_Common.ShippingParameters, vrpDocuments,
                vrpSecondaryDocuments);
            frtxtCoDBankAccount.Text = vrcShipment.po_codbankaccount;
            frtxtCoDTitle.Text = vrcShipment.po_codtitle;

            // A method chosen by the user is kept; the shipment's method is used only when none is
            // chosen and the amount is positive.
            if (frintCoDMethod.EditValue == null && vrpValue > decimal.Zero) frintCoDMethod.EditValue = vrcShipment.po_codmethod;
        }

        /// <summary>
        /// A zero or empty amount clears the method on both the shipment and the lookup; otherwise
        /// the lookup's method is copied to the shipment.
        /// </summary>
        public void SetCodMethod()
        {
            if (Convert.ToDecimal(frdecCoDValue.EditValue) != decimal.Zero)
                vrcShipment.po_codmethod = Convert.ToByte(frintCoDMethod.EditValue);
            else
            {
                vrcShipment.po_codmethod = null;
                frintCoDMethod.EditValue = null;
            }
        }

        /// <summary>
        /// The free amount field is editable only when insurance is ticked and the custom option
        /// 999999 is selected.
        /// </summary>
        private void frdecInsurance_EditValueChanged(object sender, EventArgs e)
        {
            if (frdecInsurance.EditValue != null && Convert.ToInt32(frdecInsurance.EditValue) == 999999
                && frbitInsurance.Checked)
            {
                frdecInsuranceValue.ReadOnly = false;
            }
            else
            {
                frdecInsuranceValue.ReadOnly = true;
            }
        }

        /// <summary>
        /// Ticking unlocks the radio and the free amount together; the radio handler narrows the
        /// free field again when the selection changes.
        /// </summary>
        private void frbitInsurance_CheckedChanged(object sender, EventArgs e)
        {
            frdecInsurance.ReadOnly = frdecInsuranceValue.ReadOnly = !frbitInsurance.Checked;
        }

        /// <summary>
        /// A shipment value above 100 unticks insurance and disables the box; that untick also
        /// makes the radio and the free amount read-only through the checkbox handler. For example,
        /// 150 blocks insurance and 100 keeps it available.
        /// </summary>
        private void frdecValue_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(frdecValue.Value) > 100)
            {
                frbitInsurance.Checked = frbitInsurance.Enabled = false;
            }
            else
            {
                frbitInsurance.Enabled = true;
            }
        }
    }
}
