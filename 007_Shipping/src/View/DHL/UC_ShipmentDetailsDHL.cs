/*
 * Shows and edits the DHL-specific fields of one tb_cur_ShipmentDHL record inside a tab. The
 * constructor keeps the shipment and fills the editors from it through FillForm, while the Load
 * event builds the lookup lists through FillDictionary. Changing the subtype, parcel type or
 * region switches which editors are visible or enabled. A caller is expected to run ValidateForm,
 * which marks failing editors through epvError, and then UpdateShipment, which writes the editor
 * values back into the same shipment object. The administration flag loosens most validation rules
 * and keeps the shipment date empty.
 */
namespace Shipping.View.DHL
{
    #region Using directives

    using DevExpress.XtraEditors.Controls;
    using global::Shipping.Interface;
    using global::Shipping.Utilities;
    using elmeTia.Controls.InfoIcon.View;
    using elmeTia.Utilities.Reflection;
    using Shipping.Context;
    using Shipping.Model;
    using ShippingCommon;
    using Shipping.View.DHL.Interface;
    using Shipping.View.DHL.Presenter;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    #endregion Using directives

    /// <summary>
    /// Kontrolka przechowujÄ…ca dane szczegÃ³Å‚owe
    /// </summary>
    internal partial class UC_ShipmentDetailsDHL : XtraUserControl, I_ParcelDetails, I_Value, I_CoDService, I_DHLSubtype, I_AvaliableServicesBasedOnPackageType, global::Shipping.View.Interface.I_Content, I_ShipmentDetailsDHL, I_ParcelType
    {
        #region Zmienne

        /// <summary>
        /// Dane przesyłki
        /// </summary>
        private tb_cur_ShipmentDHL vrcShipment;

        /// <summary>
        /// Presenter built around this control; FillDictionary and SetValue delegate to it.
        /// </summary>
        private ClP_ShipmentDetailsDHL vrcPresenter;
        /// <summary>
        /// Set once in the constructor; when true, most ValidateForm rules are skipped, the
        /// shipment date is cleared and disabled, and an enabled cash-on-delivery editor gets 0.00
        /// instead of staying empty.
        /// </summary>
        private readonly bool vrcAdministration;

        #endregion Zmienne

        /// <summary>
        /// Listy definicji sÅ‚ownikowych
        /// </summary>
        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        /// <summary>
        /// Filled by SetRegion and passed to the box machine dialog so its search can start near
        /// the recipient.
        /// </summary>
        public string PostCode { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;

        /// <summary>
        /// Nazwa zakÅ‚adki
        /// </summary>
        public string TabName => Properties.Resources.cnsTabDetails;

        #region Konstruktory

        /// <summary>
        /// Tworzy nowe wystÄ…pienie klasy <see cref="T:Shipping.View.DHL.UC_ShipmentDetailsDHL" />
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <param name="vrpAdministration"></param>
        public UC_ShipmentDetailsDHL(tb_cur_ShipmentDHL vrpShipment, bool vrpAdministration = false)
        {
            //
            // Wymagane dla obsÅ‚ugi projektanta formularzy systemu Windows
            //
            InitializeComponent();

            // The administration flag must be stored before FillForm runs below, because FillForm,
            // GetDHLSubtype and EnablePostNummerAndDeliveryPointBasedOnPackageType all read it.
            vrcShipment = vrpShipment;
            vrcPresenter = new ClP_ShipmentDetailsDHL(this);
            vrcAdministration = vrpAdministration;

            if (DesignMode == false)
            {
                //Uzupelnienie formatki
                FillForm();
            }
        }

        #endregion Konstruktory

        #region Metody

        /// <summary>
        /// UzupeÅ‚nia formatkÄ™
        /// </summary>
        private void FillForm()
        {
            // Any exception, such as a missing parcel type, is shown as a message and leaves the
            // editors filled only up to the failing step.
            try
            {
                #region Przypisanie Values pod dane odczytywane z tabeli

                // Null flags on the shipment count as unchecked.
                frbitConfirmation.Checked = vrcShipment.dhl_confirmation ?? false;
                frbitReturnDocument.Checked = vrcShipment.dhl_returnondelivery ?? false;
                frbitSelfReceipt.Checked = vrcShipment.dhl_selfreceipt ?? false;
                frbitAvaibleOnSaturday.Checked = vrcShipment.dhl_deliveryonSaturday ?? false;
                frbitInformationBeforeDelivery.Checked = vrcShipment.dhl_informationbeforedelivery ?? false;

                // A stored cash-on-delivery amount unlocks its editor; without one the editor
                // starts blocked and empty.
                if (vrcShipment.dhl_cashondelivery != null)
                {
                    Cl_Utilities.ActivateButtonEditControl(frdecCoDValue);
                    frdecCoDValue.EditValue = vrcShipment.dhl_cashondelivery;
                }
                else
                {
                    Cl_Utilities.BlockButtonEditControl(frdecCoDValue);
                }

                frdecValue.EditValue = vrcShipment.dhl_goodsvalue ?? 0;
                frtxtContent.Text = vrcShipment.dhl_content;
                frtxtCostCenter.Text = vrcShipment.dhl_costscenter;
                // Missing payer defaults to 1, the first radio item defined in the designer.
                frintInvoiceTo.EditValue = vrcShipment.dhl_invoiceto ?? (short)1;
                // Assigning the subtype raises frintDHLSubtype_EditValueChanged, so the date and
                // delivery-term editors are switched by SubtypeChanged from here on.
                frintDHLSubtype.EditValue = GetDHLSubtype();
                // A stored date wins; otherwise today, or Monday when today is Sunday.
                frdatShipmentDate.EditValue = vrcShipment.dhl_shipmentdate ?? GetNextValidDate();
                // Throws when the parcel type is null; the catch below turns that into an error
                // message.
                var parcelType = vrcShipment.sh_par_type!.Value;

                // The pickup point fields are copied only when they are enabled for this parcel
                // type and country, so disabled fields stay empty.
                if (EnablePostNummerAndDeliveryPointBasedOnPackageType(parcelType, vrcShipment.sh_rec_country ?? 0))
                {
                    frtxtPostNummer.EditValue = vrcShipment.dhl_postnummer;
                    frtxtDeliveryPoint.EditValue = vrcShipment.dhl_deliverypoint;
                    frtxtPointPostCode.EditValue = vrcShipment.dhl_pointPostCode;
                }

                // Once a shipment has been saved (non-zero id) its subtype can no longer be
                // changed outside administration.
                if (vrcAdministration == false && vrcShipment.sh_id != 0)
                {
                    frintDHLSubtype.Enabled = false;
                }

                // In administration the date set above is cleared again and locked, matching
                // UpdateShipment, which stores no date in that mode.
                if (vrcAdministration)
                {
                    frdatShipmentDate.EditValue = null;
                    frdatShipmentDate.Enabled = false;
                }

                #endregion Przypisanie Values pod dane odczytywane z tabeli
            }
            catch (Exception caughtException)
            {
                Cl_Common.Messages.Error(caughtException.Message);
            }
        }

        /// <summary>
        /// Example: on Sunday at 14:30 this returns Monday 00:00; on any other day it returns today
        /// at 00:00.
        /// </summary>
        private DateTime GetNextValidDate()
        {
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                return DateTime.Now.AddDays(1).Date;
            }

            return DateTime.Now.Date;
        }

        /// <summary>
        /// For a new shipment (id 0) with no subtype, eCas is preferred when both subtypes are
        /// enabled, otherwise the single enabled one, and null when neither is. A preset subtype
        /// that is switched off is replaced by the other one. For a saved shipment a switched-off
        /// subtype yields null instead, so the editor shows no value rather than silently changing
        /// the stored subtype.
        /// </summary>
        private int? GetDHLSubtype()
        {
            if (vrcShipment.sh_id == 0)
            {
                if (vrcShipment.Subtype == Utilities.DHL.E_DHLSubtype.NotSelected)
                {
                    if (Cl_Common.ShippingParameters.DHLeCasEnabled && Cl_Common.ShippingParameters.DHL24Enabled)
                    {
                        return (int)Utilities.DHL.E_DHLSubtype.eCas;
                    }
                    else if (Cl_Common.ShippingParameters.DHL24Enabled)
                    {
                        return (int)Utilities.DHL.E_DHLSubtype.DHL24;
                    }
                    else if (Cl_Common.ShippingParameters.DHLeCasEnabled)
                    {
                        return (int)Utilities.DHL.E_DHLSubtype.eCas;
                    }

                    return null;
                }
                else if (vrcShipment.Subtype == Utilities.DHL.E_DHLSubtype.eCas && Cl_Common.ShippingParameters.DHLeCasEnabled == false)
                {
                    return (int)Utilities.DHL.E_DHLSubtype.DHL24;
                }
                else if (vrcShipment.Subtype == Utilities.DHL.E_DHLSubtype.DHL24 && Cl_Common.ShippingParameters.DHL24Enabled == false)
                {
                    return (int)Utilities.DHL.E_DHLSubtype.eCas;
                }

                return (int)vrcShipment.Subtype;
            }
            else
            {
                if (vrcShipment.Subtype == Utilities.DHL.E_DHLSubtype.DHL24 && Cl_Common.ShippingParameters.DHL24Enabled == false)
                {
                    return null;
                }
                else if (vrcShipment.Subtype == Utilities.DHL.E_DHLSubtype.eCas && Cl_Common.ShippingParameters.DHLeCasEnabled == false)
                {
                    return null;
                }
                else
                {
                    return (int)vrcShipment.Subtype;
                }
            }
        }

        /// <summary>
        /// Definicje sÅ‚ownikowe
        /// </summary>
        private void FillDictionary()
        {
            // Must run first: the next statement reads DictionaryDataSource, which is read only
            // after this presenter call.
            vrcPresenter.SetDictionaryList();
            // First throws when no dictionary with type 4 exists; only its entries with xv_int1
            // equal to 1 are offered as delivery terms. The exception reaches the Load handler's
            // message.
            bsOnTimeDelivery.DataSource =
                DictionaryDataSource.First(y => y.xd_type == 4).tb_dic_Value
                                                                .Where(x => x.xv_int1 == 1);
            // Builds the subtype entries from Cl_DHLSubtype, then drops each subtype whose
            // parameter switch is off.
            List<Cl_DictionaryType> dhlSubtypes = Cl_ReflectionManager.CreateListDictionaryTypeFromClass(typeof(Utilities.DHL.Cl_DHLSubtype));
            if (Cl_Common.ShippingParameters.DHLeCasEnabled is false)
            {
                dhlSubtypes = dhlSubtypes.Where(x => x.TypeValue != (int)Utilities.DHL.E_DHLSubtype.eCas).ToList();
            }

            if (Cl_Common.ShippingParameters.DHL24Enabled is false)
            {
                dhlSubtypes = dhlSubtypes.Where(x => x.TypeValue != (int)Utilities.DHL.E_DHLSubtype.DHL24).ToList();
            }

            // With both subtypes switched off there is nothing to choose, so loading reports an
            // error through the Load handler.
            if (dhlSubtypes.Count == 0)
            {
                throw new InvalidOperationException("Brak dostępnych narzędzi do obsługi kuriera DHL.");
            }

            bsDHLSubtype.DataSource = dhlSubtypes;
        }

        /// <summary>
        /// Runs on every subtype change, including the one made by FillForm.
        /// </summary>
        private void SubtypeChanged()
        {
            if (frintDHLSubtype.EditValue != null)
            {
                // Keeps the chosen subtype in TempDHLSubtype, reached through the ShipmentDHL
                // property; a cleared editor leaves it unchanged.
                ShipmentDHL.TempDHLSubtype = (Utilities.DHL.E_DHLSubtype)frintDHLSubtype.EditValue;
            }

            // DHL24 shows the shipment date and fixes the delivery term to 0 with the editor
            // locked, while Saturday delivery becomes available.
            if (frintDHLSubtype.EditValue != null && Convert.ToInt32(frintDHLSubtype.EditValue) == (int)Utilities.DHL.E_DHLSubtype.DHL24)
            {
                frdatShipmentDate.Visible = lblShipmentDate.Visible = infoShipmentDate.Visible = true;
                frintDeliveryOnTime.EditValue = 0;
                frintDeliveryOnTime.Enabled = false;
                frbitAvaibleOnSaturday.Enabled = true;
            }
            else
            {
                // Any other subtype, or none, hides the date, reopens the delivery term with no
                // value and disables and unchecks Saturday delivery through the AvaibleOnSaturday
                // setter.
                frdatShipmentDate.Visible = lblShipmentDate.Visible = infoShipmentDate.Visible = false;
                frintDeliveryOnTime.Enabled = true;
                frintDeliveryOnTime.EditValue = null;
                AvaibleOnSaturday = false;
            }
        }

        #endregion Metody

        #region Zdarzenia

        /// <summary>
        /// Zdarzenie zmiany edytowanej wartoÅ›ci
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frdatShipmentDate_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Zdarzenie zmiany podtypu DHL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frintDHLSubtype_EditValueChanged(object sender, EventArgs e)
        {
            SubtypeChanged();
        }

        /// <summary>
        /// Zdarzenie załadowania kontrolki
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UC_ShipmentDetailsDHL_Load(object sender, EventArgs e)
        {
            // Dictionary loading is done here rather than in the constructor; any failure,
            // including the case of no enabled subtype, becomes a message and leaves the lists
            // unfilled.
            try
            {
                FillDictionary();
            }
            catch (Exception caughtException)
            {
                Cl_Common.Messages.Error(caughtException.Message);
            }
        }

        /// <summary>
        /// Zdarzenie zmiany edytowanej wartoÅ›ci COD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frdecCoDValue_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A non-null new value is rejected when the shared helper finds it outside 0.00 to
            // cndMaxValueDHL.
            try
            {
                if (e.NewValue != null)
                {
                    e.Cancel = Cl_Utilities.PerformCancelInput(e.NewValue.ToString(), 0.00M, Cl_Utilities.cndMaxValueDHL);
                }
                else
                {
                    // A cleared value locks the editor against typing and sets the second button,
                    // the one added in the designer, to the Right kind.
                    frdecCoDValue.Properties.ReadOnly = true;
                    frdecCoDValue.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    frdecCoDValue.Properties.Buttons[1].Kind = ButtonPredefines.Right;
                }
            }
            catch
            {
                // Any failure while checking, for example text the helper cannot read, rejects the
                // change.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Zdarzenie wciÅ›niÄ™cia przycisku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frdecCoDValue_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The shared helper reacts to the pressed button first; the enabled state is read
            // afterwards, so it reflects the result of that press.
            Cl_Utilities.EditButtonPressed(frdecCoDValue, e.Button);

            // A disabled editor must hold no amount, so UpdateShipment stores null.
            if (Cl_Utilities.IsControlEnabled(frdecCoDValue) == false)
            {
                frdecCoDValue.EditValue = null;
            }
            else
            {
                // Outside administration an empty enabled editor stays null, which ValidateForm
                // then reports.
                if (frdecCoDValue.EditValue == null && vrcAdministration)
                {
                    frdecCoDValue.EditValue = 0.00M;
                }
            }
        }

        /// <summary>
        /// Zdarzenie zmiany edytowanej wartoÅ›ci
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frdecValue_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // An empty value is always allowed; other values are checked with the helper's default
            // limits.
            e.Cancel = e.NewValue != null && Cl_Utilities.PerformCancelInput(e.NewValue.ToString());
        }

        #endregion Zdarzenia

        #region Właściwości

        /// <summary>
        /// Pobiera lub ustawia dane przesyÅ‚ki
        /// </summary>
        public tb_cur_ShipmentDHL ShipmentDHL
        {
            get
            {
                return vrcShipment;
            }
            set
            {
                vrcShipment = value;
            }
        }

        /// <summary>
        /// An empty editor reads as NotSelected rather than null.
        /// </summary>
        public Utilities.DHL.E_DHLSubtype Subtype
        {
            get
            {
                if (frintDHLSubtype.EditValue == null)
                {
                    return Utilities.DHL.E_DHLSubtype.NotSelected;
                }

                return (Utilities.DHL.E_DHLSubtype)frintDHLSubtype.EditValue;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia informację o możliwości dostępu do pola wyboru terminu doręczenia
        /// </summary>
        public bool IsEnableDeliveryOnTime
        {
            set
            {
                frintDeliveryOnTime.Enabled = value;
            }
        }

        /// <summary>
        /// Ustawia termin doręczenia przesyłki
        /// </summary>
        public int? DeliveryOnTime
        {
            set
            {
                frintDeliveryOnTime.EditValue = value;
            }
        }

        /// <summary>
        /// Ustawia informację o możliwości doręczenia przesyłki w sobotę
        /// </summary>
        public bool AvaibleOnSaturday
        {
            set
            {
                frbitAvaibleOnSaturday.Enabled = value;

                // Turning the option off also unchecks it, so UpdateShipment cannot store Saturday
                // delivery while the box is disabled.
                if (value == false)
                {
                    frbitAvaibleOnSaturday.Checked = false;
                }
            }
        }

        #endregion Właściwości

        #region Interfejsy

        #region I_ShipmentDetailsDHL

        /// <summary>
        /// Metoda synchronizuje wartoÅ›ci obiektu Shipment z wartoÅ›ciami z formularza
        /// </summary>
        public void UpdateShipment()
        {
            ////Ustawienie content
            vrcShipment.dhl_content = frtxtContent.Text;

            //Ustawienie costscenter
            vrcShipment.dhl_costscenter = frtxtCostCenter.Text;

            //Ustawienie cashondelivery
            if (frdecCoDValue.EditValue == null)
            {
                // An empty editor clears any stored cash-on-delivery amount.
                vrcShipment.dhl_cashondelivery = null;
            }
            else
            {
                vrcShipment.dhl_cashondelivery = Convert.ToDecimal(frdecCoDValue.EditValue);
            }

            ////Ustawienie confirmation
            vrcShipment.dhl_confirmation = frbitConfirmation.Checked;

            // Convert.ToDecimal turns an empty editor into 0, so the goods value is never stored
            // as null here.
            vrcShipment.dhl_goodsvalue = Convert.ToDecimal(frdecValue.EditValue);

            vrcShipment.dhl_invoiceto = Convert.ToInt16(frintInvoiceTo.EditValue);

            // An empty delivery term becomes 0 through Convert.ToInt16, the same value
            // SubtypeChanged assigns for DHL24.
            vrcShipment.dhl_ontimedelivery = Convert.ToInt16(frintDeliveryOnTime.EditValue);

            vrcShipment.dhl_returnondelivery = Convert.ToBoolean(frbitReturnDocument.Checked);

            vrcShipment.dhl_selfreceipt = Convert.ToBoolean(frbitSelfReceipt.Checked);

            vrcShipment.dhl_deliveryonSaturday = Convert.ToBoolean(frbitAvaibleOnSaturday.Checked);

            vrcShipment.dhl_informationbeforedelivery = Convert.ToBoolean(frbitInformationBeforeDelivery.Checked);

            // Pickup point fields are written only when they hold a value, so an empty editor
            // keeps whatever the shipment already had.
            if (frtxtPostNummer.EditValue is not null)
            {
                vrcShipment.dhl_postnummer = Convert.ToString(frtxtPostNummer.EditValue);
            }

            if (frtxtDeliveryPoint.EditValue is not null)
            {
                vrcShipment.dhl_deliverypoint = Convert.ToString(frtxtDeliveryPoint.EditValue);
            }

            if (frtxtPointPostCode.EditValue is not null)
            {
                vrcShipment.dhl_pointPostCode = Convert.ToString(frtxtPointPostCode.EditValue);
            }

            // With both subtypes enabled the chosen one is stored (0 when none is chosen); with
            // one enabled that one is forced; with neither the stored subtype is left unchanged.
            if (Cl_Common.ShippingParameters.DHL24Enabled && Cl_Common.ShippingParameters.DHLeCasEnabled)
            {
                vrcShipment.sh_couriersubtype = Convert.ToInt32(frintDHLSubtype.EditValue);
            }
            else if (Cl_Common.ShippingParameters.DHLeCasEnabled)
            {
                vrcShipment.sh_couriersubtype = (int)Utilities.DHL.E_DHLSubtype.eCas;
            }
            else if (Cl_Common.ShippingParameters.DHL24Enabled)
            {
                vrcShipment.sh_couriersubtype = (int)Utilities.DHL.E_DHLSubtype.DHL24;
            }

            if (vrcAdministration == false)
            {
                // Throws if the editor value is not a DateTime or null.
                vrcShipment.dhl_shipmentdate = (DateTime?)frdatShipmentDate.EditValue;
            }
            else
            {
                vrcShipment.dhl_shipmentdate = null;
            }
        }

        /// <summary>
        /// Weryfikuje poprawnoÅ›Ä‡ wypeÅ‚nienia kontenerw formularzu
        /// </summary>
        /// <returns>True w przypadku braku bÅ‚edÃ³w</returns>
        public bool ValidateForm()
        {
            // All checks below run even after one fails, so every faulty editor gets its own error
            // mark in one pass.
            bool vrlResult = true;

            //Wyczyszczenie bÅ‚edÃ³w
            epvError.ClearErrors();

            // An enabled cash-on-delivery editor needs an amount; outside administration 0.00
            // counts as missing too.
            if (Cl_Utilities.IsControlEnabled(frdecCoDValue))
            {
                if (frdecCoDValue.EditValue == null || (!vrcAdministration && Convert.ToDecimal(frdecCoDValue.EditValue) == 0.00M))
                {
                    vrlResult = false;

                    epvError.SetError(frdecCoDValue, Properties.Resources.cnsErrorPositiveValue);
                    epvError.SetIconAlignment(frdecCoDValue, ErrorIconAlignment.MiddleRight);
                }
            }

            // An empty editor converts to 0 and skips this check. Example: cash on delivery 500.00
            // with insurance 300.00 marks the insurance editor, except for parcel type 4.
            if (Convert.ToDecimal(frdecCoDValue.EditValue) != 0.00M)
            {
                if (Convert.ToDecimal(frdecValue.EditValue) < Convert.ToDecimal(frdecCoDValue.EditValue) && ShipmentDHL.sh_par_type != 4)
                {
                    vrlResult = false;
                    epvError.SetError(frdecValue, Properties.Resources.FedExCodValueGreaterThanInsurance);
                    epvError.SetIconAlignment(frdecValue, ErrorIconAlignment.MiddleRight);
                }
            }

            // A subtype is demanded only when both subtypes are enabled, since otherwise
            // UpdateShipment picks one itself; 0 counts as not chosen and administration is
            // exempt.
            if (ShippingCommon.Cl_Common.ShippingParameters.DHL24Enabled && ShippingCommon.Cl_Common.ShippingParameters.DHLeCasEnabled)
            {
                if (frintDHLSubtype.EditValue is null || Convert.ToInt32(frintDHLSubtype.EditValue) == 0)
                {
                    if (!vrcAdministration)
                    {
                        vrlResult = false;
                        epvError.SetError(frintDHLSubtype, "Brak wybranego podtypu kuriera");
                        epvError.SetIconAlignment(frintDHLSubtype, ErrorIconAlignment.MiddleRight);
                    }
                }
            }

            // For DHL24 outside administration the date may not lie before today or fall on a
            // Sunday, and the content field must not be empty.
            if (frintDHLSubtype.EditValue is not null && Convert.ToInt32(frintDHLSubtype.EditValue) == (int)Utilities.DHL.E_DHLSubtype.DHL24)
            {
                var shipmentDate = frdatShipmentDate.DateTime;
                var currentDate = DateTime.Now;
                if (!vrcAdministration)
                {
                    if (shipmentDate.Date < currentDate.Date)
                    {
                        vrlResult = false;
                        epvError.SetError(frdatShipmentDate, "Błędna data nadania przesyłki");
                        epvError.SetIconAlignment(frdatShipmentDate, ErrorIconAlignment.MiddleRight);
                    }
                    else if (shipmentDate.DayOfWeek == DayOfWeek.Sunday)
                    {
                        vrlResult = false;
                        epvError.SetError(frdatShipmentDate, "Brak możliwości nadania kuriera w niedzielę");
                        epvError.SetIconAlignment(frdatShipmentDate, ErrorIconAlignment.MiddleRight);
                    }

                    if (String.IsNullOrEmpty(frtxtContent.Text))
                    {
                        vrlResult = false;
                        epvError.SetError(frtxtContent, "Pole \'Zawartość\' jest wymagane");
                        epvError.SetIconAlignment(frtxtContent, ErrorIconAlignment.MiddleRight);
                    }
                }
            }

            if (!vrcAdministration)
            {
                // For parcel type 4 to Germany with a delivery point filled in, the customer
                // number and the point's post code are both required.
                if (ShipmentDHL.CountryIsoCode == E_Country.DE.ToString() &&
                    ShipmentDHL.sh_par_type == 4 && !string.IsNullOrEmpty(Convert.ToString(frtxtDeliveryPoint.EditValue)))
                {
                    if (frtxtPostNummer.EditValue is null)
                    {
                        vrlResult = false;
                        epvError.SetError(frtxtPostNummer, "Pole wymagane w przypadku określenia punktu odbioru przy wysyłce paczkomatowej do Niemiec.");
                        epvError.SetIconAlignment(frtxtPostNummer, ErrorIconAlignment.MiddleRight);
                    }

                    if (frtxtPointPostCode.EditValue is null)
                    {
                        vrlResult = false;
                        epvError.SetError(frtxtPointPostCode, "Pole wymagane w przypadku określenia punktu odbioru przy wysyłce paczkomatowej do Niemiec.");
                        epvError.SetIconAlignment(frtxtPointPostCode, ErrorIconAlignment.MiddleRight);
                    }
                }
            }

            // Once a customer number or delivery point is entered in an enabled field, parcel type
            // 4 must go to Germany; the error is shown on the customer number.
            if ((frtxtPostNummer.Enabled && frtxtPostNummer.EditValue is not null) ||
                (frtxtDeliveryPoint.Enabled && frtxtDeliveryPoint.EditValue is not null))
            {
                if (ShipmentDHL.sh_par_type == 4)
                {
                    if (ShipmentDHL.CountryIsoCode != E_Country.DE.ToString() && !vrcAdministration)
                    {
                        vrlResult = false;
                        epvError.SetError(frtxtPostNummer, "Przesyłka paczkomatowa musi być adresowana do Niemiec.");
                        epvError.SetIconAlignment(frtxtPostNummer, ErrorIconAlignment.MiddleRight);
                    }
                }
            }

            if (!vrcAdministration)
            {
                // Parcel types 5 and 6 to Poland need a delivery point.
                if (ShipmentDHL.CountryIsoCode == E_Country.PL.ToString() &&
                    (ShipmentDHL.sh_par_type == 5 
                     || ShipmentDHL.sh_par_type == 6) &&
                    string.IsNullOrEmpty(Convert.ToString(frtxtDeliveryPoint.EditValue)))
                {
                    vrlResult = false;
                    epvError.SetError(frtxtDeliveryPoint, "Pole wymagane w przypadku przesyłek do punktu.");
                    epvError.SetIconAlignment(frtxtDeliveryPoint, ErrorIconAlignment.MiddleRight);
                }
            }

            if (!vrcAdministration)
            {
                // Parcel types 5 and 6 are refused for any country other than Poland.
                if (ShipmentDHL.CountryIsoCode != E_Country.PL.ToString() &&
                    (ShipmentDHL.sh_par_type == 5
                     || ShipmentDHL.sh_par_type == 6))
                {
                    vrlResult = false;
                    epvError.SetError(frtxtDeliveryPoint, "Typ przesyłki LM lub SP może być wysłany tylko do PL.");
                    epvError.SetIconAlignment(frtxtDeliveryPoint, ErrorIconAlignment.MiddleRight);
                }
            }

            if (!vrcAdministration)
            {
                if (ShipmentDHL.sh_par_type == 5
                    || ShipmentDHL.sh_par_type == 6)
                {
                    // The account flag IsParcelServiceAPI must match the parcel type: set for
                    // types 5 and 6, and not set for every other type (next block). Both errors
                    // appear on the subtype editor.
                    if (!ShipmentDHL.Account.IsParcelServiceAPI)
                    {
                        vrlResult = false;
                        epvError.SetError(frintDHLSubtype, "To konto nie jest oznaczone jako konto automatów paczkowych.");
                        epvError.SetIconAlignment(frintDHLSubtype, ErrorIconAlignment.MiddleRight);
                    }
                }
            }

            if (!vrcAdministration)
            {
                if (ShipmentDHL.sh_par_type != 5
                    && ShipmentDHL.sh_par_type != 6)
                {
                    if (ShipmentDHL.Account.IsParcelServiceAPI)
                    {
                        vrlResult = false;
                        epvError.SetError(frintDHLSubtype, "To konto jest oznaczone jako konto automatów paczkowych.");
                        epvError.SetIconAlignment(frintDHLSubtype, ErrorIconAlignment.MiddleRight);
                    }
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Ustawia wartość ubezpieczenia
        /// </summary>
        /// <param name="vrpValue">Wartość ubezpieczenia</param>
        public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
        {
            // Passes the insurance value to the presenter; the second parameter is not forwarded.
            vrcPresenter.SetValue(vrpValue);
        }

        /// <summary>
        /// Pobiera lub ustawia wartość ubezpieczenia
        /// </summary>
        public decimal InsuranceValueDHL
        {
            get
            {
                // An empty editor reads as 0.
                return Convert.ToDecimal(frdecValue.EditValue);
            }
            set
            {
                frdecValue.EditValue = value;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia wartość pobrania
        /// </summary>
        public decimal CodValueDHL
        {
            get
            {
                // An empty editor reads as 0, so callers cannot tell no cash on delivery from a
                // zero amount.
                return Convert.ToDecimal(frdecCoDValue.EditValue);
            }
            set
            {
                frdecCoDValue.EditValue = value;
            }
        }

        #endregion I_ShipmentDetailsDHL

        #region I_CoDService

        /// <summary>
        /// Ustawia wartość pobrania
        /// </summary>
        /// <param name="vrpValue">Wartość pobrania</param>
        public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            // A positive amount unlocks the editor and is capped at cndMaxValueDHL with a message.
            // Example: anything above the cap is replaced by cndMaxValueDHL itself.
            if (vrpValue > 0.00M)
            {
                Cl_Utilities.ActivateButtonEditControl(frdecCoDValue);

                if (vrpValue > Cl_Utilities.cndMaxValueDHL)
                {
                    Cl_Common.Messages.Message(Properties.Resources.cnsMessageCodMaxValueExceeded);
                    vrpValue = Cl_Utilities.cndMaxValueDHL;
                }
            }

            // Zero clears and locks the editor but leaves the shipment's stored amount untouched
            // until UpdateShipment runs.
            if (vrpValue == 0.00M)
            {
                frdecCoDValue.EditValue = null;
                frdecCoDValue.Properties.ReadOnly = true;
            }
            else
            {
                // Any non-zero amount, including a negative one that skipped the block above, is
                // shown and written straight to the shipment.
                frdecCoDValue.Properties.ReadOnly = false;
                frdecCoDValue.EditValue = vrpValue;
                vrcShipment.dhl_cashondelivery = vrpValue;
                frdecCoDValue.Refresh();
            }
        }

        public void SetCoDTitle(string vrpTitile)
        {
        }
        #endregion I_CoDService

        #region I_RegionDependentService 

        /// <summary>
        /// Metoda ustawiania daty i regionu
        /// </summary>
        /// <param name="postCode">Kod poczty</param>
        /// <param name="city">Miasto</param>
        public void SetRegion(string postCode, string city)
        {
            // Hyphens are removed, so "00-950" becomes "00950"; a null post code throws here.
            PostCode = postCode.Replace("-", "");
            City = city;
        }

        #endregion I_RegionDependentService

        #region I_AvaliableServicesBasedOnPackageType 11.08.2021
        /// <summary>
        /// MetodaSetAvaliableServicesBasedOnPackageType
        /// </summary>
        public void SetAvaliableServicesBasedOnPackageType()
        {
            // Decides from the shipment's stored subtype, not the editor. Parcel type 1 with eCas
            // reopens the delivery term and Saturday delivery.
            if (vrcShipment.sh_par_type == 1 && vrcShipment.Subtype == Utilities.DHL.E_DHLSubtype.eCas)
            {
                if (!frintDeliveryOnTime.Enabled)
                {
                    frintDeliveryOnTime.Enabled = true;
                }

                if (!frbitAvaibleOnSaturday.Enabled)
                {
                    frbitAvaibleOnSaturday.Enabled = true;
                }
            }
            else
            {
                // Every other combination locks the delivery term at 0; Saturday delivery is
                // turned off and unchecked only when the parcel type is not 1.
                frintDeliveryOnTime.Enabled = false;
                frintDeliveryOnTime.EditValue = 0;
                if (vrcShipment.sh_par_type != 1)
                {
                    AvaibleOnSaturday = false;
                }
            }
        }

        #endregion I_AvaliableServicesBasedOnPackageType

        #region I_Content 11.08.2021
        /// <summary>
        /// MetodaSetContent
        /// </summary>
        /// <param name="vrpContent"></param>
        public void SetContent(string vrpContent)
        {
            frtxtContent.Text = vrpContent;
        }

        public bool EnablePostNummerAndDeliveryPointBasedOnPackageType(int parcelType, int countryId)
        {
            // Maps the country id to its EU code through the model's country list; an unknown id
            // gives an empty code, which never matches below.
            string code = Shipping.Model.Cl_Model.Instance.CountryList().Where(x => x.pa_Id == countryId).FirstOrDefault()?.pa_KodPanstwaUE ?? string.Empty;
            // Parcel type 4 to Germany opens all pickup point inputs and the box machine button.
            if (parcelType == 4 && code == E_Country.DE.ToString())
            {
                frtxtPostNummer.Enabled = frtxtDeliveryPoint.Enabled = btnSelectBoxMachine.Enabled = frtxtPointPostCode.Enabled = true;
                return true;
            }

            if (!vrcAdministration)
            {
                // Outside administration, types 5 and 6 open only the delivery point and the
                // button; the customer number and point post code keep their previous enabled
                // state.
                if (parcelType == 5 || parcelType == 6)
                {
                    frtxtDeliveryPoint.Enabled = btnSelectBoxMachine.Enabled = true;                    
                    return true;
                }
            }


            // Every other case locks all pickup point inputs; their values are kept, but FillForm
            // then does not load them.
            frtxtPostNummer.Enabled = frtxtDeliveryPoint.Enabled = btnSelectBoxMachine.Enabled = frtxtPointPostCode.Enabled = false;



            return false;
        }

        private void frtxtDeliveryPoint_EditValueChanged(object sender, EventArgs e)
        {
            // Writes straight to the shipment, so a point picked in the dialog is stored before
            // UpdateShipment; clearing the field does not erase the stored value.
            if (frtxtDeliveryPoint.EditValue != null)
            {
                vrcShipment.dhl_deliverypoint = frtxtDeliveryPoint.EditValue.ToString();
            }
        }

        private void frtxtPostNummer_EditValueChanged(object sender, EventArgs e)
        {
            // Same direct write as the delivery point: a cleared field leaves the stored customer
            // number unchanged.
            if (frtxtPostNummer.EditValue is not null)
            {
                vrcShipment.dhl_postnummer = frtxtPostNummer.EditValue.ToString();
            }
        }

        public void ParcelType_Changed()
        {
            // Only re-evaluates which pickup inputs are enabled, and only when both parcel type
            // and country are set; the boolean result is ignored and no values are loaded.
            if (vrcShipment.sh_par_type != null)
            {
                if (vrcShipment.sh_rec_country != null)
                {
                    EnablePostNummerAndDeliveryPointBasedOnPackageType((int)vrcShipment.sh_par_type, (int)vrcShipment.sh_rec_country);
                }

            }
        }

        private void btnSelectBoxMachine_Click(object sender, EventArgs e)
        {
            // The dialog receives the shipment and the region from SetRegion and is disposed when
            // the using block ends.
            using (Frm_DHLBoxMachine vrlForm = new Frm_DHLBoxMachine(vrcShipment, PostCode, City))
            {
                if (vrlForm.ShowDialog() == DialogResult.OK)
                {
                    if (vrlForm.SelectedObject is not null)
                    {
                        // Setting the point here also raises frtxtDeliveryPoint_EditValueChanged,
                        // which copies it into the shipment.
                        frtxtDeliveryPoint.EditValue = vrlForm.SelectedObject.SAP;
                    }
                    else
                    {
                        // OK without a selection only shows a message; cancelling the dialog
                        // changes nothing.
                        Cl_Common.Messages.Message("Nie udało się ustawić punktu odbioru");
                    }
                }
            }
        }
        #endregion I_Content
        #endregion Interfejsy
    }
}
