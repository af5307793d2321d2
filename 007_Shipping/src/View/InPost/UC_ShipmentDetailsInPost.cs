/*
 * Edits the carrier-specific part of a tb_cur_ShipmentInPost record: post way, dispatch point, COD
 * and insurance amounts, reference number, the two frtxtAllegro ids, the weekend flag and three
 * locker points (posting, default and alternative). A constructor copies the record into the
 * DevExpress controls through LoadData, with ClP_InPostDetails filling the lookup lists through
 * the PaymentWay and DispatchPoint setters. ParcelType_Changed and the post way EditValueChanged
 * handler switch fields on and off as the parcel type or post way changes. ValidateForm reports
 * every rule break through epvError, and UpdateShipment then writes the control values back into
 * the same record, which the Shipment property exposes. The three locker points keep their code in
 * the edit's Tag and their description in its Text.
 */
using DevExpress.XtraEditors.Controls;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Context;
using Shipping.Entity.InPost;
using Shipping.Interface;
using Shipping.Utilities;
using Shipping.Utilities.AllegroData.Interface;
using Shipping.Utilities.Geocoding.Entity;
using Shipping.Utilities.InPost;
using Shipping.Utilities.InPost.Entity;
using Shipping.Utilities.InPost.Points;
using Shipping.View.InPost.Interface;
using Shipping.View.InPost.Presenter;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.View.InPost
{
    internal partial class UC_ShipmentDetailsInPost : DevExpress.XtraEditors.XtraUserControl, 
        I_InPostDetails,
        I_ParcelDetails,
        I_RequiresMobilePhone,
        I_CoDService,
        I_InPostRecipientAddress,
        I_Value,
        I_ShipmentPoint,
        I_ParcelType,
        I_AllegroData,
        Shipping.View.Interface.I_Content

    {
        /// <summary>
        /// The record this control reads in LoadData and writes back in UpdateShipment; sh_par_type
        /// decides which fields are enabled and which checks apply.
        /// </summary>
        tb_cur_ShipmentInPost fcShipment;
        /// <summary>
        /// When true, ParcelType_Changed disables the default and alternative lockers, and
        /// CheckPoints no longer requires a default locker.
        /// </summary>
        private readonly bool fcAdministration;
        /// <summary>
        /// Created with this view, so the presenter can push the post way and dispatch point lists
        /// back through the interface setters.
        /// </summary>
        ClP_InPostDetails fcPresenter;
        /// <summary>
        /// Looks up point descriptions by code when the form loads, and point type and payment
        /// support during validation.
        /// </summary>
        Cl_PointsInPost fcPointsInPost;
        ClE_BaseAddressInformation fcBasicAddressInformation;
        /// <summary>
        /// Cached point objects behind the three I_ShipmentPoint properties; each getter refreshes
        /// its object from the matching ButtonEdit before returning it.
        /// </summary>
        ClE_ShipmentPoint fcShipmentDefaultPoint;
        ClE_ShipmentPoint fcShipmentAlternativePoint;
        ClE_ShipmentPoint fcShipmentPostingePoint;
        ClE_InPostAuthorizationData fcInPostAuthorizationData;
        /// <summary>
        /// Decides which sh_par_type values count as courier parcels; these skip the locker checks
        /// and cannot use post way 1.
        /// </summary>
        private Cl_InPostCourierTypeHelper fcCourierTypeHelper;

        /// <summary>
        /// LoadData runs last because it needs the presenter, the points lookup and the cached
        /// points already created. This overload leaves fcInPostAuthorizationData null, so
        /// InPostAuthorizationData returns null.
        /// </summary>
        public UC_ShipmentDetailsInPost(tb_cur_ShipmentInPost vrpShipment, bool vrpAdministration = false)
        {
            InitializeComponent();
            fcShipment = vrpShipment;
            this.fcAdministration = vrpAdministration;
            fcPresenter = new ClP_InPostDetails(this);
            fcPointsInPost = new Cl_PointsInPost();
            fcShipmentDefaultPoint = new ClE_ShipmentPoint();
            fcShipmentAlternativePoint = new ClE_ShipmentPoint();
            fcShipmentPostingePoint = new ClE_ShipmentPoint();
            fcCourierTypeHelper = new Cl_InPostCourierTypeHelper();
            LoadData();
        }

        /// <summary>
        /// Same setup as the other constructor, but it also keeps the authorization data that
        /// InPostAuthorizationData returns.
        /// </summary>
        public UC_ShipmentDetailsInPost(tb_cur_ShipmentInPost vrpShipment, ClE_InPostAuthorizationData vrpInPostAuthorizationData, bool vrpAdministration = false)
        {
            InitializeComponent();
            fcShipment = vrpShipment;
            fcAdministration = vrpAdministration;
            fcInPostAuthorizationData = vrpInPostAuthorizationData;

            fcPresenter = new ClP_InPostDetails(this);
            fcPointsInPost = new Cl_PointsInPost();
            fcShipmentDefaultPoint = new ClE_ShipmentPoint();
            fcShipmentAlternativePoint = new ClE_ShipmentPoint();
            fcShipmentPostingePoint = new ClE_ShipmentPoint();
            fcCourierTypeHelper = new Cl_InPostCourierTypeHelper();
            LoadData();
        }

        #region Setting parcel type

        /// <summary>
        /// Reloads the presenter data for the new type, then resets field states. The frtxtAllegro
        /// boxes always end up disabled and COD always enabled. In administration mode the default
        /// and alternative lockers are always turned off, whatever the type.
        /// </summary>
        public void ParcelType_Changed()
        {
            fcPresenter.LoadData();
            ChangeEnableAllegroData();
            ChangeEnableCodData();
            if (fcAdministration)
            {
                ChangeEnableDeliveryPoints(false);
            }
            else
            {
                ChangeEnablePoints();
            }
        }

        private void ChangeEnableAllegroData()
        {
            frtxtAllegroTransactionId.Enabled = false;
            frtxtAllegroUserId.Enabled = false;
        }

        private void ChangeEnableCodData()
        {
            frdecCOD.Enabled = true;
            lblCod.Enabled = true;
        }

        private void ChangeEnablePoints()
        {
            // Courier types and parcel type 8 end with the delivery lockers disabled; every other
            // type ends with them enabled.
            if (fcCourierTypeHelper.CheckIfInPostCourier(Convert.ToInt32(fcShipment.sh_par_type)) || fcShipment.sh_par_type == 8)
            {

                ChangeEnableDeliveryPoints(false);
                return;
            }

            ChangeEnableDeliveryPoints(true);
        }

        /// <summary>
        /// Covers only the default and alternative lockers. The posting locker and its button are
        /// switched by frintShipmentPostWay_EditValueChanged instead.
        /// </summary>
        private void ChangeEnableDeliveryPoints(bool vrpEnable)
        {
            frtxtDefaultBoxMachine.Enabled = vrpEnable;
            lblDefaultBoxMachine.Enabled = vrpEnable;
            btnSelectDefaultBoxMachine.Enabled = vrpEnable;
            frtxtAlternativeBoxMachine.Enabled = vrpEnable;
            lblAlternativeBoxMachine.Enabled = vrpEnable;
            btnSelectAlternativeBoxMachine.Enabled = vrpEnable;
        }

        #endregion

        #region Set box machine

        /// <summary>
        /// Opens the locker list for the given address and parcel type; sh_par_type must have a
        /// value, because .Value is read. If the dialog returns anything but OK, the point stays
        /// empty, and the click handlers assign it anyway, so cancelling clears the field.
        /// </summary>
        public ClE_ShipmentPoint ShowBoxMachineForm(DevExpress.XtraEditors.ButtonEdit vrpControl, ClE_BaseAddressInformation vrpAddress)
        {
            var vcBoxMachine = new ClE_ShipmentPoint();
            using (var vcFrmBoxMachine = new Frm_BoxMachineList(vrpAddress, (EInPostParcelType)fcShipment.sh_par_type.Value))
            {
                vcFrmBoxMachine.ShowDialog();

                if (vcFrmBoxMachine.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    vcBoxMachine.Code = vcFrmBoxMachine.BoxMachineName;
                    vcBoxMachine.FullAddress = vcFrmBoxMachine.BoxMachineDescription;
                }
            }
            return vcBoxMachine;
        }

        #endregion

        /// <summary>
        /// Copies the record into the controls. The post way is set first because setting it fires
        /// frintShipmentPostWay_EditValueChanged. That handler enables or disables the posting
        /// locker and the dispatch point and clears the dispatch value, so values loaded before it
        /// could be wiped.
        /// </summary>
        private void LoadData()
        {
            #region InPost Details

            fcPresenter.LoadData();

            // A stored post way of 0 means none was chosen, and the combo then starts on
            // parcel_locker.
            if (fcShipment.inp_PostWay == 0)
            {
                frintShipmentPostWay.EditValue = E_InPostPostWay.parcel_locker;
            }
            else
            {
                frintShipmentPostWay.EditValue = fcShipment.inp_PostWay;
            }

            // The posting locker is loaded only for parcel_locker, and the dispatch point only for
            // dispatch_order. This mirrors the way the post way change handler enables these fields.
            if (fcShipment.inp_PostWay == (int)E_InPostPostWay.parcel_locker && !string.IsNullOrEmpty(fcShipment.inp_PostMachine))
            {
                ShipmentPostigePoint = new ClE_ShipmentPoint()
                {
                    Code = fcShipment.inp_PostMachine,
                    FullAddress = fcPointsInPost.GetShipmentPointDescriptionByCode(fcShipment.inp_PostMachine)
                };
            }

            // Written after the post way, so the EditValueChanged handler does not clear it again
            // when way 1 is selected.
            if (fcShipment.inp_PostWay == (int)E_InPostPostWay.dispatch_order)
            {
                frtxtDispatchPoint.EditValue = fcShipment.inp_DispatchPoint;
            }

            // A null stored insurance shows as 0.
            frdecInsuranceValue.EditValue = fcShipment.inp_InsuranceAmount ?? 0;

            // For parcel type 2, COD and the reference number are disabled and blanked, and the
            // frtxtAllegro boxes keep whatever they held. For every other type, SetCoDValue also
            // writes the COD back into fcShipment.inp_Cod right away.
            if (fcShipment.sh_par_type == 2)
            {
                frdecCOD.Enabled = false;
                frtxtReferenceNumber.Enabled = false;
                frdecCOD.EditValue = 0.00M;
                frtxtReferenceNumber.Text = string.Empty;
            }
            else
            {
                frdecCOD.Enabled = true;
                frtxtReferenceNumber.Enabled = true;
                SetCoDValue(Convert.ToDecimal(fcShipment.inp_Cod));
                frtxtAllegroTransactionId.EditValue = fcShipment.inp_AllegroTransactionId;
                frtxtAllegroUserId.EditValue = fcShipment.inp_AllegroUserId;
                frtxtReferenceNumber.Text = fcShipment.inp_ReferenceNumber;
            }

            // Setting the property stores the code in the edit's Tag and the looked-up description
            // in its Text.
            if (!string.IsNullOrEmpty(fcShipment.inp_DeliveryPlace))
            {
                ShipmentDefaultPoint = new ClE_ShipmentPoint()
                {
                    Code = fcShipment.inp_DeliveryPlace,
                    FullAddress = fcPointsInPost.GetShipmentPointDescriptionByCode(fcShipment.inp_DeliveryPlace)
                };
            }

            if (!string.IsNullOrEmpty(fcShipment.inp_AlternativeDeliveryPlace))
            {
                ShipmentAlternativePoint = new ClE_ShipmentPoint()
                {
                    Code = fcShipment.inp_AlternativeDeliveryPlace,
                    FullAddress = fcPointsInPost.GetShipmentPointDescriptionByCode(fcShipment.inp_AlternativeDeliveryPlace)
                };
            }

            // Both select buttons start enabled here; a later ParcelType_Changed may turn them
            // off.
            btnSelectDefaultBoxMachine.Enabled = true;
            btnSelectAlternativeBoxMachine.Enabled = true;

            // Convert.ToBoolean turns a null stored flag into false.
            this.WeekendShipment = Convert.ToBoolean(fcShipment.inp_WeekendShipment);
            #endregion
        }

        /// <summary>
        /// Runs after the constructor has loaded the data. Any locker without a code shows the
        /// BoxMachineNullText resource as its text, and the duplicate checks in CheckPoints leave
        /// that text out.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (ShipmentDefaultPoint == null || string.IsNullOrEmpty(ShipmentDefaultPoint.Code))
            {
                frtxtDefaultBoxMachine.Text = Properties.Resources.BoxMachineNullText;
            }

            if (ShipmentAlternativePoint == null || string.IsNullOrEmpty(ShipmentAlternativePoint.Code))
            {
                frtxtAlternativeBoxMachine.Text = Properties.Resources.BoxMachineNullText;
            }

            if (ShipmentPostigePoint == null || string.IsNullOrEmpty(ShipmentPostigePoint.Code))
            {
                frtxtShipmentPostPlace.Text = Properties.Resources.BoxMachineNullText;
            }
        }

        #region "I_InPostDetails Members

        /// <summary>
        /// Caption taken from the cnsTabDetails resource.
        /// </summary>
        public string TabName
        {
            get { return Properties.Resources.cnsTabDetails; }
        }

        /// <summary>
        /// Convert.ToDecimal turns a null EditValue into 0, so a cleared field reads as 0 here.
        /// </summary>
        public decimal InsuranceValueInPost
        {
            get { return Convert.ToDecimal(frdecInsuranceValue.EditValue); }
            set { frdecInsuranceValue.EditValue = value; }
        }

        public decimal CODValueInPost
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
        /// Should run after ValidateForm succeeds, because it copies values without checking them.
        /// A null COD or insurance is saved as 0. An empty posting locker code is saved as null.
        /// The default and alternative codes come from Convert.ToString of the Tag, which gives an
        /// empty string, not null, when no locker is set.
        /// </summary>
        public void UpdateShipment()
        {
            fcShipment.inp_Cod = this.frdecCOD.EditValue != null ? this.frdecCOD.Value : decimal.Zero;
            fcShipment.inp_DeliveryPlace = ShipmentDefaultPoint.Code;
            fcShipment.inp_AlternativeDeliveryPlace = ShipmentAlternativePoint.Code;
            fcShipment.inp_PostMachine = string.IsNullOrEmpty(ShipmentPostigePoint.Code) ? null : ShipmentPostigePoint.Code;
            fcShipment.inp_PostWay = Convert.ToInt32(frintShipmentPostWay.EditValue);
            // The dispatch lookup's ValueMember is PointName, so the point name is stored, not an
            // id.
            fcShipment.inp_DispatchPoint = frtxtDispatchPoint.EditValue != null ? Convert.ToString(frtxtDispatchPoint.EditValue) : null;
            fcShipment.inp_InsuranceAmount = this.frdecInsuranceValue.EditValue != null ? this.frdecInsuranceValue.Value : decimal.Zero;
            fcShipment.inp_ReferenceNumber = frtxtReferenceNumber.Text;
            fcShipment.inp_AllegroTransactionId = Convert.ToString(frtxtAllegroTransactionId.EditValue);
            fcShipment.inp_AllegroUserId = Convert.ToString(frtxtAllegroUserId.EditValue);
            fcShipment.inp_WeekendShipment = this.WeekendShipment;
        }

        /// <summary>
        /// The post way is required unless the parcel type is 8. Post way 1 is rejected for courier
        /// parcel types. If both checks fail, the second message replaces the first on the same
        /// control.
        /// </summary>
        private bool CheckShipmentPostWayFilled()
        {
            bool vlSuccess = true;
            if (frintShipmentPostWay.EditValue == null && fcShipment.sh_par_type != 8)
            {
                SetError(frintShipmentPostWay, Properties.Resources.InPostPostWay);
                vlSuccess = false;
            }
            if (Convert.ToInt32(frintShipmentPostWay.EditValue) == 1 && fcCourierTypeHelper.CheckIfInPostCourier(Convert.ToInt32(fcShipment.sh_par_type)))
            {
                SetError(frintShipmentPostWay, Properties.Resources.cnsWrongPostWay);
                vlSuccess = false;
            }
            return vlSuccess;
        }

        /// <summary>
        /// Non-courier types get the full locker checks. Courier types are checked only when the
        /// type is 8, and then only for a posting locker or dispatch point that matches the chosen
        /// post way.
        /// </summary>
        private bool CheckPoints()
        {
            bool vlSuccess = true;
            if (!fcCourierTypeHelper.CheckIfInPostCourier(Convert.ToInt32(fcShipment.sh_par_type)))
            {
                if (frintShipmentPostWay.EditValue != null && (int)frintShipmentPostWay.EditValue == 1)
                {
                    // This compares the text with the literal the designer uses as NullText for
                    // the locker edits, not with the BoxMachineNullText resource.
                    if (frtxtShipmentPostPlace.Text.Equals("Wybierz paczkomat"))
                    {
                        SetError(frtxtShipmentPostPlace, Properties.Resources.NoSelectedMachineBox);
                        vlSuccess = false;
                    }
                }

                // Type 3 and administration mode do not need a default locker.
                if (fcShipment.sh_par_type != 3 && !fcAdministration && DefaultBoxMachineText.Equals("Wybierz paczkomat"))
                {
                    SetError(frtxtDefaultBoxMachine, Properties.Resources.NoSelectedMachineBox);
                    vlSuccess = false;
                }

                if (frintShipmentPostWay.EditValue != null && (int)frintShipmentPostWay.EditValue == 2)
                {
                    if (frtxtDispatchPoint.EditValue == null)
                    {
                        SetError(frtxtDispatchPoint, Properties.Resources.InPostNoDispatchPoint);
                        vlSuccess = false;
                    }
                }
                // The posting locker is compared with the delivery lockers only while all three
                // edits are enabled. For example, posting "A" and default "A" marks the default
                // edit as an error.
                if (frtxtShipmentPostPlace.Enabled && frtxtDefaultBoxMachine.Enabled &&  frtxtAlternativeBoxMachine.Enabled)
                {
                    if (!string.IsNullOrEmpty(frtxtShipmentPostPlace.Text) && !string.IsNullOrEmpty(DefaultBoxMachineText) && frtxtShipmentPostPlace.Text == DefaultBoxMachineText && !DefaultBoxMachineText.Equals(Properties.Resources.BoxMachineNullText))
                    {
                        SetError(frtxtDefaultBoxMachine, Properties.Resources.InPostNotDifferentPoints);
                        vlSuccess = false;
                    }
                    if (!string.IsNullOrEmpty(frtxtShipmentPostPlace.Text) && !string.IsNullOrEmpty(AlternativrBoxMachineText) && frtxtShipmentPostPlace.Text == AlternativrBoxMachineText && !AlternativrBoxMachineText.Equals(Properties.Resources.BoxMachineNullText))
                    {
                        SetError(frtxtAlternativeBoxMachine, Properties.Resources.InPostNotDifferentPoints);
                        vlSuccess = false;
                    }
                }

                // The default and alternative lockers must differ unless both show the null text.
                // For example, both "B" raises an error on the alternative edit.
                if (!string.IsNullOrEmpty(DefaultBoxMachineText) && !string.IsNullOrEmpty(AlternativrBoxMachineText) && DefaultBoxMachineText == AlternativrBoxMachineText  && !DefaultBoxMachineText.Equals(Properties.Resources.BoxMachineNullText))
                {
                    SetError(frtxtAlternativeBoxMachine, Properties.Resources.AlternativeBoxMachineIsTheSameAsDefaultBoxMachine);
                    vlSuccess = false;
                }

                // With any non-zero insurance, neither delivery point may be of type
                // ReceivingPoint. A code the lookup cannot find (null) passes.
                if (Convert.ToDecimal(frdecInsuranceValue.EditValue) != decimal.Zero)
                {
                    if (!string.IsNullOrEmpty(ShipmentDefaultPoint.Code))
                    {
                        var vcPoint = fcPointsInPost.GetDeliveryPointByName(ShipmentDefaultPoint.Code);
                        if (vcPoint != null && vcPoint.Type.DeliveryPointTypeEnum == E_InPostBoxMachineType.ReceivingPoint)
                        {
                            SetError(frtxtDefaultBoxMachine, Properties.Resources.InPostWrongDeliveryPointWithInsurance);
                            vlSuccess = false;
                        }
                    }

                    if (!string.IsNullOrEmpty(ShipmentAlternativePoint.Code))
                    {
                        var vcPoint = fcPointsInPost.GetDeliveryPointByName(ShipmentAlternativePoint.Code);
                        if (vcPoint != null && vcPoint.Type.DeliveryPointTypeEnum == E_InPostBoxMachineType.ReceivingPoint)
                        {
                            SetError(frtxtAlternativeBoxMachine, Properties.Resources.InPostWrongDeliveryPointWithInsurance);
                            vlSuccess = false;
                        }
                    }
                }
            }
            else
            {
                if (fcShipment.sh_par_type == 8)
                {
                    if (frintShipmentPostWay.EditValue != null && (int)frintShipmentPostWay.EditValue == 1)
                    {
                        if (frtxtShipmentPostPlace.Text.Equals("Wybierz paczkomat"))
                        {
                            SetError(frtxtShipmentPostPlace, Properties.Resources.NoSelectedMachineBox);
                            vlSuccess = false;
                        }
                    }

                    if (frintShipmentPostWay.EditValue != null && (int)frintShipmentPostWay.EditValue == 2)
                    {
                        if (frtxtDispatchPoint.EditValue == null)
                        {
                            SetError(frtxtDispatchPoint, Properties.Resources.InPostNoDispatchPoint);
                            vlSuccess = false;
                        }
                    }
                }

            }
            return vlSuccess;
        }

        /// <summary>
        /// An empty reference number is allowed. Otherwise it must have 3 to 100 characters: "AB"
        /// (2) fails, "ABC" (3) passes.
        /// </summary>
        private bool CheckReferenceNumber()
        {
            bool vlSuccess = true;
            if (!string.IsNullOrEmpty(frtxtReferenceNumber.Text))
            {
                if (frtxtReferenceNumber.Text.Length < 3 || frtxtReferenceNumber.Text.Length > 100)
                {
                    SetError(frtxtReferenceNumber, Properties.Resources.InPostInvalidReferenceNumber);
                    vlSuccess = false;
                }
            }
            return vlSuccess;
        }

        /// <summary>
        /// Valid range is 0 to 20000.00 inclusive. A null value converts to 0 and passes, and
        /// 20000.01 fails.
        /// </summary>
        private bool CheckInsurance()
        {
            bool vlSuccess = true;
            if (Convert.ToDecimal(frdecInsuranceValue.EditValue) < decimal.Zero || Convert.ToDecimal(frdecInsuranceValue.EditValue) > 20000.00M )
            {
                SetError(frdecInsuranceValue, Properties.Resources.InPostIncorrectInsuranceValue);
                vlSuccess = false;
            }

            return vlSuccess;
        }

        /// <summary>
        /// The weekend flag is allowed only for parcel types 1, 3, 5, 16 and 17. With any other
        /// type, a ticked box is an error; an unticked one always passes.
        /// </summary>
        private bool ValidateLockerData()
        {
            if (fcShipment.sh_par_type != 5 && fcShipment.sh_par_type != 17 && fcShipment.sh_par_type != 3 && fcShipment.sh_par_type != 1 && fcShipment.sh_par_type != 16)
            {
                if (this.WeekendShipment)
                {
                    SetError(frbitWeekendShipment, Properties.Resources.InPostIncorrectWeekendShipment);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Old errors are cleared first. The non-short-circuit &amp; runs every check even after
        /// one fails, so the user sees all errors at once rather than only the first.
        /// </summary>
        public bool ValidateForm()
        {
            epvError.ClearErrors();
            return CheckShipmentPostWayFilled() &
                CheckPoints() &
                CheckCODParameters() &
                CheckReferenceNumber() &
                CheckInsurance() &
                ValidateLockerData();
        }

        /// <summary>
        /// Every error is Critical with the icon at the control's right.
        /// </summary>
        private void SetError(Control vrpControl, string vrpErrorMessage)
        {
            epvError.SetError(vrpControl, vrpErrorMessage, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            epvError.SetIconAlignment(vrpControl, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
        }

        /// <summary>
        /// A COD from 0.01 to 5000.00 is allowed, and then each enabled delivery locker with a code
        /// must accept payment. A null or zero COD skips all checks. Any other value fails: for
        /// example 6000 or -5 sets InPostIncorrectCODValue, while 100 with a locker whose
        /// PaymentAvailable is false sets NoCodBoxMachine.
        /// </summary>
        private bool CheckCODParameters()
        {
            bool vlSuccess = true;

            if (frdecCOD.EditValue != null && Convert.ToDecimal(frdecCOD.EditValue) > decimal.Zero && Convert.ToDecimal(frdecCOD.EditValue) <= 5000.00M)
            {
                // An empty code, or one the points lookup does not find (null), is not
                // reported here.
                if (frtxtDefaultBoxMachine.EditValue != null && frtxtDefaultBoxMachine.Enabled && !string.IsNullOrEmpty(ShipmentDefaultPoint.Code) && fcPointsInPost.GetDeliveryPointByName(ShipmentDefaultPoint.Code)?.PaymentAvailable == false)
                {
                    SetError(frtxtDefaultBoxMachine, Properties.Resources.NoCodBoxMachine);
                    vlSuccess = false;
                }

                if (frtxtAlternativeBoxMachine.EditValue != null && frtxtAlternativeBoxMachine.Enabled && !string.IsNullOrEmpty(ShipmentAlternativePoint.Code) && fcPointsInPost.GetDeliveryPointByName(ShipmentAlternativePoint.Code)?.PaymentAvailable == false)
                {
                    SetError(frtxtAlternativeBoxMachine, Properties.Resources.NoCodBoxMachine);
                    vlSuccess = false;
                }
            }
            else if (Convert.ToDecimal(frdecCOD.EditValue) != decimal.Zero)
            {
                SetError(frdecCOD, Properties.Resources.InPostIncorrectCODValue);
                vlSuccess = false;
            }
            return vlSuccess;
        }

        #endregion

        #region Set CoD members

        /// <summary>
        /// Only vrpValue is used. A positive amount first switches the COD editor on through
        /// Cl_Utilities.ActivateButtonEditControl. The chained assignment then puts the same amount
        /// in the editor and in fcShipment.inp_Cod, so the record changes before UpdateShipment
        /// runs.
        /// </summary>
        public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            if (vrpValue > 0)
            {
                Cl_Utilities.ActivateButtonEditControl(frdecCOD);
            }

            fcShipment.inp_Cod = CODValueInPost = vrpValue;
        }

        /// <summary>
        /// This view has no COD title, so any call throws NotSupportedException.
        /// </summary>
        public void SetCoDTitle(string vrlTitle)
        {
            throw new NotSupportedException();
        }

        #endregion

        /// <summary>
        /// Hands the value to the presenter; the vrpAutomaticOperationEnabled flag is not passed
        /// on.
        /// </summary>
        public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
        {
            fcPresenter.SetValue(vrpValue);
        }

        /// <summary>
        /// The content goes into the reference number box, so ValidateForm applies the 3 to 100
        /// character rule to it.
        /// </summary>
        public void SetContent(string vrpContent)
        {
            this.frtxtReferenceNumber.Text = vrpContent;
        }

        #region Events

        /// <summary>
        /// Post way 1 enables the posting locker and clears and disables the dispatch point. Way 2
        /// enables the dispatch point and disables the posting locker but keeps its value. Null or
        /// any other way disables both and clears their edit values. LoadData relies on this order
        /// of effects.
        /// </summary>
        private void frintShipmentPostWay_EditValueChanged(object sender, EventArgs e)
        {
            if (frintShipmentPostWay.EditValue != null && (int)frintShipmentPostWay.EditValue == 1)
            {
                this.btnSelectPostBoxMachine.Enabled = true;
                this.frtxtShipmentPostPlace.Enabled = true;
                this.frtxtDispatchPoint.Enabled = false;
                this.frtxtDispatchPoint.EditValue = null;
            }
            else if (frintShipmentPostWay.EditValue != null && (int)frintShipmentPostWay.EditValue == 2)
            {
                this.btnSelectPostBoxMachine.Enabled = false;
                this.frtxtShipmentPostPlace.Enabled = false;
                this.frtxtDispatchPoint.Enabled = true;
            }
            else
            {
                this.btnSelectPostBoxMachine.Enabled = false;
                this.frtxtDispatchPoint.Enabled = false;
                this.frtxtDispatchPoint.EditValue = null;
                this.frtxtShipmentPostPlace.EditValue = null;
                this.frtxtShipmentPostPlace.Enabled = false;
            }
        }

        /// <summary>
        /// Searches around fcBasicAddressInformation, which stays null until someone assigns
        /// BasicAddressInformation.
        /// </summary>
        private void btnSelectDefaultBoxMachine_Click(object sender, EventArgs e)
        {
            ShipmentDefaultPoint = ShowBoxMachineForm(frtxtDefaultBoxMachine, fcBasicAddressInformation);
        }

        private void btnSelectAlternativeBoxMachine_Click(object sender, EventArgs e)
        {
            ShipmentAlternativePoint = ShowBoxMachineForm(frtxtAlternativeBoxMachine, fcBasicAddressInformation);
        }

        /// <summary>
        /// The posting locker is searched near the sender account's address, not the recipient
        /// address used for the delivery lockers.
        /// </summary>
        private void btnSelectPostBoxMachine_Click(object sender, EventArgs e)
        {
            var vcBasicAddressInformation = new ClE_BaseAddressInformation()
            {
                City = fcShipment.Account.SenderCity,
                PostCode = fcShipment.Account.SenderPostCode,
                Street = fcShipment.Account.SenderStreet,
                BuildingNumber = fcShipment.Account.SenderHouseNr,
                LocalNumber = fcShipment.Account.SenderFlatNr
            };

            ShipmentPostigePoint = ShowBoxMachineForm(frtxtShipmentPostPlace, vcBasicAddressInformation);
        }

        /// <summary>
        /// Cl_Utilities.EditButtonPressed handles the pressed button first. If the editor is then
        /// switched off, its value becomes null, which later reads as 0. If it is on with no value,
        /// it starts at 0.00.
        /// </summary>
        private void frdecCOD_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frdecCOD, e.Button);
            if (!Cl_Utilities.IsControlEnabled(frdecCOD))
            {
                frdecCOD.EditValue = null;
            }
            else if (frdecCOD.EditValue == null)
            {
                frdecCOD.EditValue = 0.00M;
            }
        }

        /// <summary>
        /// Same on/off handling as the COD editor: switched off means null, switched on with no
        /// value means 0.00.
        /// </summary>
        private void frdecInsuranceValue_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frdecInsuranceValue, e.Button);
            if (!Cl_Utilities.IsControlEnabled(frdecInsuranceValue))
            {
                frdecInsuranceValue.EditValue = null;
            }
            else if (frdecInsuranceValue.EditValue == null)
            {
                frdecInsuranceValue.EditValue = 0.00M;
            }
        }

        /// <summary>
        /// The Delete button assigns an empty point, which clears the edit's Tag and Text, so
        /// validation treats the locker as unset.
        /// </summary>
        private void frtxtAlternativeBoxMachine_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ShipmentAlternativePoint = new ClE_ShipmentPoint();
            }
        }

        private void frtxtDefaultBoxMachine_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ShipmentDefaultPoint = new ClE_ShipmentPoint();
            }
        }

        private void frtxtShipmentPostPlace_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ShipmentPostigePoint = new ClE_ShipmentPoint();
            }
        }

        private void frintShipmentPostWay_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                frintShipmentPostWay.EditValue = null;
            }
        }

        private void frtxtDispatchPoint_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                frtxtDispatchPoint.EditValue = null;
            }
        }

        #endregion

        #region Privat methods

        /// <summary>
        /// Runs whenever the post way list changes. A selection whose Id is no longer in the list
        /// is cleared. A null selection converts to Id 0.
        /// </summary>
        private void CheckPaymentWaySelectedValue()
        {
            if (!PaymentWay.Any(x => x.Id == Convert.ToInt32(frintShipmentPostWay.EditValue)))
            {
                frintShipmentPostWay.EditValue = null;
            }
        }

        #endregion


        #region Interface members
        /// <summary>
        /// Reads and writes the recipient e-mail field of the record directly, not any control.
        /// </summary>
        public string AllegroEmailId {
            get{ return fcShipment.sh_rec_mail;}
            set { fcShipment.sh_rec_mail = value; }
        }
        /// <summary>
        /// Not supported by this view; both accessors throw NotSupportedException.
        /// </summary>
        public List<tb_dic_Dictionary> DictionaryDataSource {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// The getter is private and only used by CheckPaymentWaySelectedValue. The setter rebinds
        /// the post way combo and then drops a selection the new list does not contain.
        /// </summary>
        public IEnumerable<Cl_DictionaryObject> PaymentWay
        {
            private get { return bs_PostWay.DataSource as IEnumerable<Cl_DictionaryObject>; }
            set
            {
                bs_PostWay.DataSource = value;
                CheckPaymentWaySelectedValue();
            }
        }
        public IEnumerable<ClE_InPostBoxMachine> BoxMachine
        {
            set
            {
                bs_BoxMachines.DataSource = value;
            }
        }
        /// <summary>
        /// Reads the stored record, not the combo, so it shows the chosen post way only after
        /// UpdateShipment.
        /// </summary>
        public E_InPostPostWay InPostWay
        {
            get { return (E_InPostPostWay)fcShipment.inp_PostWay; }
        }

        public ClE_BaseAddressInformation BasicAddressInformation
        {
            get { return fcBasicAddressInformation; }
            set { fcBasicAddressInformation = value; }
        }

        /// <summary>
        /// Bound to the dispatch point lookup. The getter returns null if the data source is not a
        /// list of ClE_InPostDispatchPoint.
        /// </summary>
        public IEnumerable<ClE_InPostDispatchPoint> DispatchPoint
        {
            get { return bs_DispatchPoints.DataSource as IEnumerable<ClE_InPostDispatchPoint>; }
            set { bs_DispatchPoints.DataSource = value; }
        }

        #region Allegro data
        public string AllegroTransactionId
        {
            get { return Convert.ToString(frtxtAllegroTransactionId.EditValue); }
            set { frtxtAllegroTransactionId.EditValue = value; }
        }

        public string AllegroUserId
        {
            get { return Convert.ToString(frtxtAllegroUserId.EditValue); }
            set { frtxtAllegroUserId.EditValue = value; }
        }

        /// <summary>
        /// Convert.ToInt32 turns a null sh_par_type into 0 before the cast.
        /// </summary>
        public EInPostParcelType ParcelType
        {
            get { return (EInPostParcelType)Convert.ToInt32(fcShipment.sh_par_type); }
        }
        #endregion

        public string ReferenceNumber
        {
            get { return frtxtReferenceNumber.Text; }
        }

        #region I_ShipmentPoint Members

        /// <summary>
        /// Each get writes the edit's Tag and Text into the cached object and returns that same
        /// object. A caller holding an earlier result will see it change, and after OnLoad the text
        /// may be the placeholder. Each set replaces the cache and pushes code and description into
        /// the edit.
        /// </summary>
        public ClE_ShipmentPoint ShipmentDefaultPoint
        {
            get
            {
                fcShipmentDefaultPoint.Code = Convert.ToString(frtxtDefaultBoxMachine.Tag);
                fcShipmentDefaultPoint.FullAddress = frtxtDefaultBoxMachine.Text;
                return fcShipmentDefaultPoint;
            }
            set
            {
                fcShipmentDefaultPoint = value;
                frtxtDefaultBoxMachine.Tag = fcShipmentDefaultPoint.Code;
                frtxtDefaultBoxMachine.Text = fcShipmentDefaultPoint.FullAddress;
            }
        }

        /// <summary>
        /// Same Tag and Text round trip as ShipmentDefaultPoint, for the alternative locker edit.
        /// </summary>
        public ClE_ShipmentPoint ShipmentAlternativePoint
        {
            get
            {
                fcShipmentAlternativePoint.Code = Convert.ToString(frtxtAlternativeBoxMachine.Tag);
                fcShipmentAlternativePoint.FullAddress = Convert.ToString(frtxtAlternativeBoxMachine.Text);
                return fcShipmentAlternativePoint;
            }
            set
            {
                fcShipmentAlternativePoint = value;
                frtxtAlternativeBoxMachine.Tag = fcShipmentAlternativePoint.Code;
                frtxtAlternativeBoxMachine.Text = fcShipmentAlternativePoint.FullAddress;
            }
        }

        /// <summary>
        /// Same Tag and Text round trip, for the posting locker edit.
        /// </summary>
        public ClE_ShipmentPoint ShipmentPostigePoint
        {
            get
            {
                fcShipmentPostingePoint.Code = Convert.ToString(frtxtShipmentPostPlace.Tag);
                fcShipmentPostingePoint.FullAddress = Convert.ToString(frtxtShipmentPostPlace.Text);
                return fcShipmentPostingePoint;
            }
            set
            {
                fcShipmentPostingePoint = value;
                frtxtShipmentPostPlace.Tag = fcShipmentPostingePoint.Code;
                frtxtShipmentPostPlace.Text = fcShipmentPostingePoint.FullAddress;
            }
        }
        #endregion

        public ClE_InPostAuthorizationData InPostAuthorizationData
        {
            get { return fcInPostAuthorizationData; }
        }

        /// <summary>
        /// Always true for this view.
        /// </summary>
        public bool RequiresMobilePhone
        {
            get { return true; }
        }
        public bool WeekendShipment
        {
            get { return frbitWeekendShipment.Checked; }
            set { frbitWeekendShipment.Checked = value; }
        }
        #endregion

        /// <summary>
        /// Raw editor text, which may be the BoxMachineNullText placeholder set in OnLoad;
        /// CheckPoints compares against it.
        /// </summary>
        public string DefaultBoxMachineText
        {
            get { return frtxtDefaultBoxMachine.Text; }
        }
        public string AlternativrBoxMachineText
        {
            get { return frtxtAlternativeBoxMachine.Text; }
        }

        /// <summary>
        /// The setter only swaps the record; the controls keep their values until another load, and
        /// UpdateShipment writes into the new record.
        /// </summary>
        public tb_cur_ShipmentInPost Shipment
        {
            get
            {
                return fcShipment;
            }

            set
            {
                fcShipment = value;
            }
        }
    }
}
