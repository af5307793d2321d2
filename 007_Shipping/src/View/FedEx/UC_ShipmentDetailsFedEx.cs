/*
 * A user control for the courier shipment details: pick-up date and hour, payer, cash-on-delivery
 * amount with its bank account, cost centre text, and insured value with a contents description.
 * The constructor builds the editors and calls LoadData, which creates the presenter, copies the
 * shipment entity into the editors, applies the global COD and insurance switches and fills the
 * payer lookup. Edit-value handlers keep dependent fields consistent while the user works: the
 * account lookup follows the COD amount, and the description follows the insured value. Callers
 * run ValidateForm and then UpdateShipment to write the editors back into the same entity object.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ShippingCommon;
using Shipping.Context;
using Shipping.DAL;
using Shipping.DAL.Dtos.Output;
using Shipping.Interface;
using Shipping.Properties;
using Shipping.View.FedEx.Interface;
using Shipping.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shipping.View.FedEx.Presenter;

namespace Shipping.View.FedEx
{
    using Resources = Shipping.Properties.Resources;
    internal partial class UC_ShipmentDetailsFedEx : XtraUserControl, I_ShipmentDetailsFedEx, I_ParcelDetails, I_FedExPickUpDate, I_FedExPickUpHour, I_CoDService, I_Value
    {
        #region Pola i właściwości prywatne

        /// <summary>
        /// The shipment entity that LoadData reads from and UpdateShipment writes to; it can be
        /// replaced through the ShipmentFedEx property.
        /// </summary>
        private tb_cur_ShipmentFedEx vrcShipment;
        private ClP_ShipmentDetailsFedEx vrcPresenter;
        /// <summary>
        /// In administration mode, a missing pick-up date stays empty in a blocked editor, and
        /// ValidateForm skips its pick-up date range check.
        /// </summary>
        private readonly bool vrcAdministration;
        /// <summary>
        /// The template id from the last SetAccountNumber call, reused when the COD amount later
        /// turns positive; it stays 0 until then, which selects the default-account branch.
        /// </summary>
        private int vrcTemplateId;
        #endregion

        #region Konstruktory
        public UC_ShipmentDetailsFedEx(tb_cur_ShipmentFedEx vrpShipment, bool vrpAdministration = false)
        {
            // The designer controls must exist before LoadData assigns their values.
            InitializeComponent();

            this.vrcShipment = vrpShipment;
            this.vrcAdministration = vrpAdministration;

            if (this.DesignMode == false)
            {
                // LoadData also creates the presenter, so members that forward to vrcPresenter
                // depend on this call.
                LoadData();
            }
        }

        #endregion

        #region Publiczne właściwości

        public string TabName
        {
            get
            {
                // Comes from the resource file, so the tab caption follows the resource text.
                return Resources.cnsTabDetails;
            }
        }

        #endregion

        #region Publiczne metody


        /// <summary>
        /// Metoda aktualizuje obiekt przesyłki.
        /// </summary>
        public void UpdateShipment()
        {
            // An empty hour editor saves null rather than a date.
            this.vrcShipment.fex_PickUpHour = this.frdatPickUpHour.EditValue != null ? Convert.ToDateTime(this.frdatPickUpHour.EditValue) : (DateTime?)null;

            // An empty date editor stores null.
            if (this.frdatPickUpDate.EditValue != null)
            {
                this.vrcShipment.fex_PickUpDate = this.frdatPickUpDate.DateTime;
            }
            else
            {
                this.vrcShipment.fex_PickUpDate = null;
            }
            // Convert.ToInt16 turns an empty payer into 0; LoadData maps a stored 0 back to an
            // empty lookup, so the two stay consistent.
            this.vrcShipment.fex_Payer = Convert.ToInt16(this.frintPayer.EditValue);
            if (this.frdecCOD.EditValue == null)
            {
                this.vrcShipment.fex_Cod = null;
            }
            else
            {
                this.vrcShipment.fex_Cod = Convert.ToDecimal(this.frdecCOD.EditValue);
            }
            this.vrcShipment.fex_Pfc = this.frtxtPfc.Text;
            // Value is stored even when it is 0, so a cleared insurance editor saves an amount of
            // 0 rather than null.
            this.vrcShipment.fex_InsuranceAmount = this.frdecInsuranceValue.Value;

            // The description is written only for a positive value; otherwise the entity keeps the
            // description it already had.
            if (this.frdecInsuranceValue.Value > 0)
            {
                this.vrcShipment.fex_InsuranceDesc = this.frtxtDescriptionOfContents.Text;
            }

            if (this.frtxtAccountNumber.EditValue != null)
            {
                this.vrcShipment.fex_AccountNumber = this.frtxtAccountNumber.EditValue.ToString();
            }
            else
            {
                this.vrcShipment.fex_AccountNumber = null;
            }
        }

        /// <summary>
        /// Metoda walidująca formularz.
        /// </summary>
        /// <returns>Wartość logiczna.</returns>        
        public bool ValidateForm()
        {
            // Errors from an earlier run are removed first, so each call shows only the problems
            // found now.
            this.epvError.ClearErrors();

            bool vrlIsValid = true;

            // The insured value and the description must be given together. A value above zero
            // needs a description, and a description needs a value above zero.
            if (this.frdecInsuranceValue.Value > 0 && this.frtxtDescriptionOfContents.Text == string.Empty)
            {
                this.epvError.SetError(this.frtxtDescriptionOfContents, Resources.FedEx_InsuranceDescription, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(this.frtxtDescriptionOfContents, ErrorIconAlignment.MiddleRight);
                vrlIsValid = false;
            }
            else if (this.frdecInsuranceValue.Value == 0 && this.frtxtDescriptionOfContents.Text != string.Empty)
            {
                this.epvError.SetError(this.frdecInsuranceValue, Resources.FedEx_NoInsuranceValue, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(this.frdecInsuranceValue, ErrorIconAlignment.MiddleRight);
                vrlIsValid = false;
            }
            // A positive COD amount needs a bank account chosen in the lookup.
            if (this.frdecCOD.Value > 0 && this.frtxtAccountNumber.EditValue == null)
            {
                this.epvError.SetError(this.frtxtAccountNumber, Resources.FedEx_NoAccountNumber, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(this.frtxtAccountNumber, ErrorIconAlignment.MiddleRight);
                vrlIsValid = false;
            }

            // The COD amount may not exceed the insured value. For example, COD 200 with insurance
            // 150 fails, and COD 150 with insurance 200 passes. This rule and the pairing rule
            // above can both mark the insurance editor.
            if (this.frdecCOD.Value > 0 && this.frdecCOD.Value > this.frdecInsuranceValue.Value)
            {
                this.epvError.SetError(this.frdecInsuranceValue, Resources.FedExCodValueGreaterThanInsurance, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(this.frdecInsuranceValue, ErrorIconAlignment.MiddleRight);
                vrlIsValid = false;
            }
            // Only the date part is compared, so the allowed range runs from today through ten
            // days ahead: on day 1 of a month, day 11 passes and day 12 fails.
            if (this.frdatPickUpDate.DateTime.Date > DateTime.Now.AddDays(10).Date || this.frdatPickUpDate.DateTime.Date < DateTime.Now.Date)
            {
                if (this.vrcAdministration == false)
                {
                    this.epvError.SetError(this.frdatPickUpDate, Resources.FedExWrongDate, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    this.epvError.SetIconAlignment(this.frdatPickUpDate, ErrorIconAlignment.MiddleRight);
                    vrlIsValid = false;
                }
            }

            // A payer must be chosen; clearing the lookup with its Delete button makes this check
            // fail.
            if (this.frintPayer.EditValue == null)
            {
                this.epvError.SetError(this.frintPayer, Resources.FedEx_NoPayerType, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(this.frintPayer, ErrorIconAlignment.MiddleRight);
                vrlIsValid = false;
            }

            // All checks run even after one fails, so every faulty editor gets its own icon in one
            // pass.
            return vrlIsValid;
        }
        #endregion

        #region Prywatne metody
        /// <summary>
        /// Metoda wczytuje informacje do formatki
        /// </summary>
        private void LoadData()
        {
            // The presenter receives this view and the shipment; FillDicionary and the COD branch
            // below call it.
            vrcPresenter = new ClP_ShipmentDetailsFedEx(this, vrcShipment);
            // A payer of 0 means none is set, so the lookup shows its null text instead of looking
            // up a key of 0.
            if (Convert.ToInt32(vrcShipment.fex_Payer) == 0)
            {
                frintPayer.EditValue = null;
            }
            else
            {
                frintPayer.EditValue = Convert.ToInt32(vrcShipment.fex_Payer);
            }

            if (vrcShipment.fex_PickUpHour != null)
            {
                frdatPickUpHour.EditValue = Convert.ToDateTime(vrcShipment.fex_PickUpHour);
            }
            // When no date is stored, a normal user starts with the current date and time. In
            // administration mode the editor is blocked and left empty instead.
            if (vrcShipment.fex_PickUpDate == null)
            {
                if (vrcAdministration == false)
                {
                    frdatPickUpDate.DateTime = DateTime.Now;
                }
                else
                {
                    Cl_Utilities.BlockButtonEditControl(frdatPickUpDate);
                    frdatPickUpDate.EditValue = null;
                }
            }
            else
            {
                // For a shipment marked as a template, the stored date is ignored and today's date
                // is used.
                if (Convert.ToBoolean(vrcShipment.sh_istemplate) == true)
                {
                    frdatPickUpDate.DateTime = DateTime.Now.Date;
                }
                else
                {
                    frdatPickUpDate.DateTime = Convert.ToDateTime(vrcShipment.fex_PickUpDate);
                }
            }

            this.frtxtPfc.Text = this.vrcShipment.fex_Pfc;

            // When COD is switched off globally, both the COD editor and the account lookup are
            // disabled. When it is on, account numbers are requested from the presenter, and a
            // stored positive COD amount is restored with its account; otherwise the COD editor is
            // blocked and the lookup disabled.
            if (Cl_Common.ShippingParameters.FedExCod)
            {
                vrcPresenter.GetAccountNumber();
                if (vrcShipment.fex_Cod > 0)
                {
                    this.frdecCOD.EditValue = this.vrcShipment.fex_Cod;
                    this.frtxtAccountNumber.EditValue = this.vrcShipment.fex_AccountNumber;
                }
                else
                {
                    Cl_Utilities.BlockButtonEditControl(frdecCOD);
                    this.frtxtAccountNumber.Enabled = false;
                }
            }
            else
            {
                this.frdecCOD.Enabled = false;
                this.frtxtAccountNumber.Enabled = false;
            }

            // Same pattern for insurance: a stored positive value is restored with its
            // description; otherwise the editor is blocked and the description disabled.
            if (Cl_Common.ShippingParameters.FedExInsurance)
            {
                if (this.vrcShipment.fex_InsuranceAmount > 0)
                {
                    this.frdecInsuranceValue.EditValue = this.vrcShipment.fex_InsuranceAmount;
                    this.frtxtDescriptionOfContents.Text = this.vrcShipment.fex_InsuranceDesc;
                }
                else
                {
                    Cl_Utilities.BlockButtonEditControl(frdecInsuranceValue);
                    this.frtxtDescriptionOfContents.Enabled = false;
                }
            }
            else
            {
                this.frdecInsuranceValue.Enabled = false;
                this.frtxtDescriptionOfContents.Enabled = false;
            }
            // The payer list is filled last, after the payer value has been assigned above.
            FillDicionary();
        }

        /// <summary>
        /// Metoda wypełnia liste słownika
        /// </summary>
        private void FillDicionary()
        {
            // The presenter call must leave DictionaryDataSource filled, because the next line
            // reads it at once.
            vrcPresenter.GetDictionary();

            // First takes the dictionary with xd_type 9, then keeps its values whose xv_int1 is 4;
            // First throws if no dictionary has that type.
            List<tb_dic_Value> vrlPayerValueList = DictionaryDataSource.First(y => y.xd_type == 9).tb_dic_Value.Where(x => x.xv_int1 == 4).ToList();

            // When the other-payer parameter is off, the value with xv_txt1 "3" is removed; First
            // throws if that entry is missing from the filtered list.
            if (Cl_Common.ShippingParameters.FedExOtherPayer == false)
            {
                var vrlToRemoveItem = vrlPayerValueList.First(x => x.xv_txt1 == 3.ToString());
                vrlPayerValueList.Remove(vrlToRemoveItem);
            }

            bsPayerFedEx.DataSource = vrlPayerValueList;
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// The dictionary list read by FillDicionary after the presenter's GetDictionary call.
        /// </summary>
        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }
        #endregion

        #region Zdarzenia kontrolek

        /// <summary>
        /// Metoda pobiera aktualną wartość przesyłki.
        /// </summary>
        /// <param name="vrpValue">Wartość aktualna.</param>
        /// <param name="vrpAutomaticOperationEnabled">Status włączenia operacji automatycznej.</param>
        void I_Value.SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled)
        {
            // The shipment value is handed to the presenter unchanged, together with the
            // automatic-operation flag.
            vrcPresenter.SetValue(vrpValue, vrpAutomaticOperationEnabled);
        }

        /// <summary>
        /// Write-only; whatever is assigned becomes the rows shown by the account number lookup.
        /// </summary>
        public IEnumerable<ClE_AccountNumber> AccountNumberList
        {
            set
            {
                bsAccountNumberList.DataSource = value;
            }
        }


        /// <summary>
        /// Convert.ToDecimal returns 0 for a null EditValue, so an empty insurance editor reads as
        /// 0.
        /// </summary>
        public decimal InsuranceValue
        {
            get
            {
                return Convert.ToDecimal(frdecInsuranceValue.EditValue);
            }
            set
            {
                frdecInsuranceValue.EditValue = value;
            }
        }

        /// <summary>
        /// Like InsuranceValue, an empty COD editor reads as 0.
        /// </summary>
        public decimal CodValueFedEx
        {
            get
            {
                return Convert.ToDecimal(frdecCOD.EditValue);
            }
            set
            {
                frdecCOD.EditValue = value;
            }
        }

        /// <summary>
        /// Metoda ustawia wartość COd.
        /// </summary>
        /// <param name="vrpValue">Wartość netto przesyłki.</param>
        /// <param name="vrpAutomaticOperationEnabled">Status włączenia operacji automatycznej.</param>
        /// <param name="vrpDocuments">Dokumenty magazynowe.</param>
        /// <param name="vrpSecondaryDocuments">Dokumenty dodatkowe.</param>
        public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            // Only a positive amount is applied, and zero or negative input is ignored. Activating
            // the editor and setting EditValue raises frdecCOD_EditValueChanged, which enables the
            // account lookup and fills it.
            if (vrpValue > 0)
            {
                Cl_Utilities.ActivateButtonEditControl(frdecCOD);
                frdecCOD.EditValue = this.vrcShipment.fex_Cod = vrpValue;
            }
        }

        /// <summary>
        /// Left empty; the COD title has no use on this control.
        /// </summary>
        public void SetCoDTitle(string vrlTitle)
        {
        }

        /// <summary>
        /// Sprawdz i ustaw numer konta na formatce
        /// Przkazybieramy szablon przsyłki, dla automatycznego tworzenia
        /// </summary>
        public void CheckAndSetAccountNumber(int vrpTemplateId)
        {
            // An empty or zero COD amount needs no account, so nothing is set.
            if (this.frdecCOD.EditValue != null && (decimal)this.frdecCOD.EditValue > 0)
            {
                this.SetAccountNumber(vrpTemplateId);
            }
        }

        /// <summary>
        /// Przkazybierz szablon przsyłki, dla automatycznego tworzenia
        /// </summary>
        public void SetAccountNumber(int vrpTemplateId)
        {
            // A new data-access object is built on the shared connection string for each call.
            I_ShippingDAO vrlDAO = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);

            // Stored so that later COD edits in frdecCOD_EditValueChanged reuse the same template
            // id.
            vrcTemplateId = vrpTemplateId;
            // With no template, the sender bank account of the default courier account is used,
            // from FedEx's list. First throws if that list has no default entry.
            if (vrpTemplateId == 0)
            {
                int vrlItemId = vrlDAO.Query.CourierAccountQueryService.CourierAccountListLoad((int)Shipping.Application.Shared.Courier.Enumeration.ECourierType.FedEx).First(x => x.IsDefault == true).Id;

                this.frtxtAccountNumber.EditValue = vrlDAO.Query.CourierAccountQueryService.CourierAccountGet(vrlItemId).SenderBankAccount;
            }
            else
            {
                //Jeśli jest wzór nie polaczony z kontem pobierz informacje z przesyłki, jeśli istnieje
                if (this.vrcShipment.fex_AccountNumber != null)
                {
                    // With a template and no stored account number, the lookup keeps its current
                    // value.
                    this.frtxtAccountNumber.EditValue = this.vrcShipment.fex_AccountNumber;
                }
            }
        }

        #endregion

        #region Zdarzenia editów

        /// <summary>
        /// The description is editable only while the insured value is positive. A zero or negative
        /// value clears the description and resets the amount to 0, which keeps the pairing rule
        /// checked in ValidateForm.
        /// </summary>
        private void frdecInsuranceValue_EditValueChanged(object sender, EventArgs e)
        {
            if (this.frdecInsuranceValue.Value > 0)
            {
                this.frtxtDescriptionOfContents.Enabled = true;
            }
            else
            {
                this.frtxtDescriptionOfContents.Enabled = false;
                this.frtxtDescriptionOfContents.Text = string.Empty;
                this.frdecInsuranceValue.Value = 0;
            }
        }

        /// <summary>
        /// Metoda załączająca i wyłączająca automatyczne obliczanie kwoty pobrania.
        /// </summary>
        /// <param name="sender">Obiekt będący nadawcą.</param>
        /// <param name="e">Parametry edytora.</param>
        private void frdecCOD_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The shared helper toggles the editor's enabled state through the Glyph button; the
            // lines below then align the value with the new state.
            Cl_Utilities.EditButtonPressed(frdecCOD, e.Button);

            if (!Cl_Utilities.IsControlEnabled(frdecCOD))
            {
                // A switched-off COD is stored as null, so UpdateShipment saves no amount.
                frdecCOD.EditValue = null;
            }
            else
            {
                if (frdecCOD.EditValue == null)
                {
                    // Switching on starts at 0, which disables the account lookup through the
                    // edit-value handler until a positive amount is typed.
                    frdecCOD.EditValue = 0m;
                }
            }
        }

        /// <summary>
        /// Metoda załączająca i wyłączająca pole wartości ubezpieczenia.
        /// </summary>
        /// <param name="sender">Obiekt będący nadawcą.</param>
        /// <param name="e">Parametry edytora.</param>
        private void frdecInsuranceValue_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Same toggle as for COD. Switching off empties the value; switching on starts at 0 so
            // that the description stays disabled.
            Cl_Utilities.EditButtonPressed(frdecInsuranceValue, e.Button);

            if (!Cl_Utilities.IsControlEnabled(frdecInsuranceValue))
            {
                frdecInsuranceValue.EditValue = null;
            }
            else
            {
                if (frdecInsuranceValue.EditValue == null)
                {
                    frdecInsuranceValue.EditValue = 0m;
                }
            }
        }

        /// <summary>
        /// Metoda załączająca i wyłączająca pole daty odbioru.
        /// </summary>
        /// <param name="sender">Obiekt będący nadawcą.</param>
        /// <param name="e">Parametry edytora.</param>
        private void frdatPickUpDate_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Switching the date off empties it, and UpdateShipment then stores a null date.
            // Switching it on with no value starts at today's date without a time.
            Cl_Utilities.EditButtonPressed(frdatPickUpDate, e.Button);

            if (!Cl_Utilities.IsControlEnabled(frdatPickUpDate))
            {
                frdatPickUpDate.EditValue = null;
            }
            else
            {
                if (frdatPickUpDate.EditValue == null)
                {
                    frdatPickUpDate.EditValue = DateTime.Now.Date;
                }
            }
        }

        /// <summary>
        /// Metoda dokonujaca zmian w zaleznosci od wybranej wartosci
        /// </summary>
        /// <param name="sender">Obiekt będący nadawcą.</param>
        /// <param name="e">Parametry edytora.</param>
        private void frdecCOD_EditValueChanged(object sender, EventArgs e)
        {
            // A positive amount enables the account lookup and fills it by template, which for
            // template 0 means the default courier account. Anything else disables and clears the
            // lookup and forces the amount to 0.
            if (this.frdecCOD.Value > 0)
            {
                this.frtxtAccountNumber.Enabled = true;
                this.SetAccountNumber(this.vrcTemplateId);
            }
            else
            {
                this.frtxtAccountNumber.Enabled = false;
                this.frtxtAccountNumber.EditValue = null;
                this.frdecCOD.Value = 0;
            }
        }

        private void frintPayer_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button clears the payer; the Combo button keeps its normal drop-down
            // behaviour.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                frintPayer.EditValue = null;
            }
        }

        private void frtxtAccountNumber_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Delete clears the chosen account, and ValidateForm rejects this while COD is
            // positive.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                frtxtAccountNumber.EditValue = null;
            }
        }
        /// <summary>
        /// Funkcja, która zapobiega wyjściu z przedziału godzinowego 
        /// </summary>
        private void frtimePickUpHour_EditValueChanged(object sender, EventArgs e)
        {
            // Times are held between 10:00 and 15:00 inclusive. For example, 09:30 becomes 10:00,
            // 15:00 is kept, and 15:01 or 16:00 becomes 15:00, each with a warning. An empty
            // editor converts to hour 0 and is therefore set to 10:00.
            if (Convert.ToDateTime(this.frdatPickUpHour.EditValue).Hour < 10)
            {

                // The value is built from today's date and the boundary hour.
                DateTime answer = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 10, 0, 0);
                this.frdatPickUpHour.EditValue = Convert.ToDateTime(answer);
                Cl_Common.Messages.Warning("Podana godzina nie mieści się w zakresie. Ustawiono minimalną godzinę.");
            }
            // Hour 15 passes only with zero minutes, so 15:00 is the last allowed time.
            if (Convert.ToDateTime(this.frdatPickUpHour.EditValue).Hour > 15 || (Convert.ToDateTime(this.frdatPickUpHour.EditValue).Hour == 15 && Convert.ToDateTime(this.frdatPickUpHour.EditValue).Minute != 0))
            {
                DateTime answer = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                this.frdatPickUpHour.EditValue = Convert.ToDateTime(answer);
                Cl_Common.Messages.Warning("Podana godzina nie mieści się w zakresie. Ustawiono maksymalną godzinę.");
            }
        }

        /// <summary>
        /// Właściwość umożliwiająca włączenie i wyłączenie  pola DateTimePickera z formatki z Kontrolkom InfoIcon
        /// </summary>
        public bool PickUpDateControlEnable
        {
            set
            {
                // Invoke runs each change on the thread that owns the control, so the setter can
                // be called from another thread; the info icon is switched together with the date
                // editor.
                frdatPickUpDate.Invoke(new Action(() =>
                {
                    frdatPickUpDate.Enabled = value;
                }));
                frinfoPickUpDate.Invoke(new Action(() =>
                {
                    frinfoPickUpDate.Enabled = value;
                }));
            }
        }

        /// <summary>
        /// Właściwość umożliwiająca włączenie i wyłączenie pola timePickera z formatki z Kontrolkom InfoIcon 
        /// </summary>
        public bool PickUpHourControlEnable
        {
            set
            {
                // Same as PickUpDateControlEnable, here for the hour editor and its info icon.
                frdatPickUpHour.Invoke(new Action(() =>
                {
                    frdatPickUpHour.Enabled = value;
                }));
                frinfoPickUpHour.Invoke(new Action(() =>
                {
                    frinfoPickUpHour.Enabled = value;
                }));
            }
        }

        /// <summary>
        /// Metoda, która zwraca obiektfedex
        /// </summary>
        public tb_cur_ShipmentFedEx ShipmentFedEx
        {
            get
            {
                // Returns the same object that UpdateShipment fills.
                return vrcShipment;
            }

            set
            {
                // Replacing the entity does not reload the editors; a later UpdateShipment writes
                // the current editor values into the new object.
                vrcShipment = value;
            }
        }

        #endregion




    }
}
