/*
 * Edits the detail fields of one GLS shipment record in a DevExpress user control: posting date,
 * payer, cash-on-delivery amount, cost centre, description and receiving point. The constructor
 * keeps the record and fills the editors from it through LoadData. UpdateShipment writes the
 * editor values back into that same record object, and ValidateForm checks them against today's
 * date, the cost-centre list and a COD limit. The control registers with Cl_GLSServiceExchanger on
 * load and unregisters on dispose, and exposes the payer and COD choices as a service-status
 * dictionary. CourierAccount_Changed reloads the cost-centre list and the COD limit.
 */
using Shipping.Context;
using Shipping.View.GLS.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shipping.Interface;
using DevExpress.XtraEditors.Controls;
using Shipping.Utilities.Date;
using ShippingCommon;
using Shipping.Utilities;
using Shipping.View.GLS.ServiceData;
using elmeTia.Controls.BaseForms.View;
using Shipping.Utilities.GLS;
using Shipping.Couriers;

namespace Shipping.View.GLS
{
    internal class UC_ShipmentDetailsGLS :
        DevExpress.XtraEditors.XtraUserControl,
        I_ParcelDetails,
        I_CoDService,
        I_ServiceStatus,
        I_CourierAccount
    {
        /// <summary>
        /// Record edited in place: UpdateShipment assigns its fields directly, so whoever holds
        /// this reference sees the changes without any return value.
        /// </summary>
        tb_cur_ShipmentGLS vrcShipment;
        Cl_GLSServiceHelper vrcServiceHelper;
        /// <summary>
        /// When true, no posting date is proposed, and ValidateForm skips both the past-date check
        /// and the required cost-centre check.
        /// </summary>
        readonly bool vrcAdministration;
        /// <summary>
        /// COD limit taken from Cl_GLS; ValidateForm treats 0 as no limit. With a limit of 5000, an
        /// amount of 5000.01 fails and 5000 passes.
        /// </summary>
        decimal maxCodValue = 0;

        public UC_ShipmentDetailsGLS(tb_cur_ShipmentGLS vrpShipment,
            bool vrpAdministration = false)
        {
            InitializeComponent();
            vrcAdministration = vrpAdministration;
            vrcShipment = vrpShipment;
            vrcServiceHelper = new Cl_GLSServiceHelper();
            // LoadData reads vrcShipment and vrcServiceHelper, so both must be assigned before it
            // runs.
            if (!DesignMode)
            {
                LoadData();
            }
        }


        /// <summary>
        /// Unlike LoadData, this also re-enables the lookup and clears it when cost centres turn
        /// inactive, because the courier account can change while the control is open.
        /// </summary>
        public void RefreshPFC()
        {
            Cl_GLS vrlGLS = new Cl_GLS(vrcShipment, false);
            if (vrlGLS.GetPfcStatus() != E_GLSPfcStatus.Inactive)
            {
                frtxtPfc.Enabled = true;
                bs_Pfc.DataSource = vrlGLS.GetPfcDictionary();
                if (vrcShipment.gls_Pfc != null)
                    frtxtPfc.EditValue = vrcShipment.gls_Pfc;
            }
            else
            {
                // Binding the source to the item type leaves the list empty, so bs_Pfc.Count is 0
                // and ValidateForm no longer requires a cost centre.
                bs_Pfc.DataSource = typeof(Cl_GLSPfc);
                frtxtPfc.EditValue = null;
                frtxtPfc.Enabled = false;
            }

            // The limit is reloaded because it comes from the same Cl_GLS state as the cost-centre
            // list.
            maxCodValue = vrlGLS.GetMaxCODValue();
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Registration happens on load rather than in the constructor and is undone in
            // Dispose, so only controls that were shown are kept by the exchanger.
            Cl_GLSServiceExchanger.AddVisitableObject(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            Cl_GLSServiceExchanger.RemoveVisitableObject(this);
        }

        /// <summary>
        /// Fills each editor from the record. Editors for services missing from the allowed list
        /// are disabled, and their record values are not shown.
        /// </summary>
        void LoadData()
        {
            Cl_GLS vrlGLS = new Cl_GLS(vrcShipment, false);
            // When cost centres are inactive, the lookup stays empty and disabled. Its empty
            // list also keeps the cost-centre check in ValidateForm from firing.
            if (vrlGLS.GetPfcStatus() != E_GLSPfcStatus.Inactive)
            {
                bs_Pfc.DataSource = vrlGLS.GetPfcDictionary();
                if (vrcShipment.gls_Pfc != null)
                    frtxtPfc.EditValue = vrcShipment.gls_Pfc;
            }
            else
                frtxtPfc.Enabled = false;


            frtxtDesc.Text = vrcShipment.gls_Desc;
            // The allowed services come back as strings, so they are matched against the enum
            // member names.
            List<string> vrlAllowedServices = vrcServiceHelper.GetAllowedServices();
            // Convert.ToDecimal turns a null stored amount into 0.
            if (vrlAllowedServices.Any(x => x == E_GLSService.COD.ToString()))
                frdecCOD.Value = Convert.ToDecimal(vrcShipment.gls_Cod);
            else
                frdecCOD.Enabled = false;

            // With no stored date, an ordinary user gets today or the next work day, depending on
            // a shipping parameter. In administration mode the editor is blocked and left empty.
            if (vrcShipment.gls_PostingDate == null)
            {
                if (!vrcAdministration)
                {
                    if (Cl_Common.ShippingParameters.GLSSetPostingDateToNextWorkDayGLS)
                    {
                        frdatPostingDate.DateTime = Cl_DateHelper.GetFirstWorkDayAfterHoliday(DateTime.Now);
                    }
                    else
                    {
                        frdatPostingDate.DateTime = DateTime.Now;
                    }
                }
                else
                {
                    Cl_Utilities.BlockButtonEditControl(frdatPostingDate);
                    frdatPostingDate.EditValue = null;
                }
            }
            else
            {
                frdatPostingDate.DateTime = Convert.ToDateTime(vrcShipment.gls_PostingDate);
            }

            // The stored flag maps onto the radio values: true becomes 1 (recipient pays) and
            // false becomes 0 (sender pays).
            if (vrlAllowedServices.Any(x => x == E_GLSService.EXW.ToString()))
                frintInvoiceTo.EditValue = Convert.ToInt32(vrcShipment.gls_RecipientPay);
            else
                frintInvoiceTo.Enabled = false;             

            // Text shows the shop name and Tag holds its id. If the shop is not found, Tag stays
            // null, so UpdateShipment leaves the stored id as it was.
            if (!string.IsNullOrEmpty(vrcShipment.gls_ParcelShopId))
            {
                Cl_GLSWebService.cParcelShop vrlParcelShop = vrlGLS.GetParcelShopById(vrcShipment.gls_ParcelShopId);
                if (vrlParcelShop != null)
                {
                    frintReceivingPoint.Text = vrlParcelShop.name1;
                    frintReceivingPoint.Tag = vrlParcelShop.id;
                }
            }
                

            maxCodValue = vrlGLS.GetMaxCODValue();

        }

        /// <summary>
        /// EXW follows the payer radio (0 gives false, 1 gives true). COD is true only for an
        /// amount above zero, so 0.00 reports false.
        /// </summary>
        Dictionary<E_GLSService, bool> GetServiceStatus()
        {
            Dictionary<E_GLSService, bool> vrlServiceStatus = new Dictionary<E_GLSService, bool>();
            vrlServiceStatus.Add(E_GLSService.EXW, Convert.ToBoolean(frintInvoiceTo.EditValue));
            if(frdecCOD.Value > 0)
                vrlServiceStatus.Add(E_GLSService.COD, true);
            else
                vrlServiceStatus.Add(E_GLSService.COD, false);
            return vrlServiceStatus;
        }
        #region I_ParcelDetails

        public string TabName
        {
            get
            {
                return Shipping.Properties.Resources.cnsTabDetails;
            }
        }
        /// <summary>
        /// Copies every editor back into the record. Call ValidateForm first if invalid values must
        /// not reach the record.
        /// </summary>
        public void UpdateShipment()
        {
            vrcShipment.gls_Desc = frtxtDesc.Text;

            if (frdatPostingDate.EditValue != null)
            {
                vrcShipment.gls_PostingDate = frdatPostingDate.DateTime;
            }
            else
            {
                vrcShipment.gls_PostingDate = null;
            }

            vrcShipment.gls_RecipientPay = Convert.ToBoolean(frintInvoiceTo.EditValue);

            // A null value here means the COD editor was switched off through its button, and that
            // state is stored as null rather than 0.
            if (frdecCOD.EditValue == null)
            {
                vrcShipment.gls_Cod = null;
            }
            else
            {
                vrcShipment.gls_Cod = Convert.ToDecimal(frdecCOD.EditValue);
            }
            if (frtxtPfc.EditValue != null)
                vrcShipment.gls_Pfc = frtxtPfc.EditValue.ToString();
            else
                vrcShipment.gls_Pfc = null;
            // A null Tag means the user never picked or cleared a shop, so the id is left alone.
            // The empty string set by the Delete button clears it.
            if(frintReceivingPoint.Tag != null)
                vrcShipment.gls_ParcelShopId = string.IsNullOrEmpty((string)frintReceivingPoint.Tag) ? null : (string)frintReceivingPoint.Tag;
        }



        /// <summary>
        /// Errors are cleared first, and every check runs even after one fails, so all problems are
        /// marked at once.
        /// </summary>
        public bool ValidateForm()
        {
            epvError.ClearErrors();
            bool result = true;

            // Only the date part is compared. A past date is rejected only for shipments in
            // preparation or with no status, and never in administration mode.
            if (frdatPostingDate.DateTime.Date < DateTime.Now.Date)
            {
                if (vrcShipment.StatusEnum == E_ShipmentStatus.InPreparation || vrcShipment.StatusEnum == E_ShipmentStatus.NoStatus)
                {
                    if (!vrcAdministration)
                    {
                        epvError.SetError(frdatPostingDate, Properties.Resources.WrongPostingDate, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        epvError.SetIconAlignment(frdatPostingDate, ErrorIconAlignment.MiddleRight);
                        result = false;
                    }
                }
            }
            // A non-empty list means cost centres are active for this account, so one must be
            // chosen.
            if(!vrcAdministration && bs_Pfc.Count > 0)
            {
                if (frtxtPfc.EditValue == null)
                {
                    epvError.SetError(frtxtPfc, Properties.Resources.GLSNoPfc, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    epvError.SetIconAlignment(frtxtPfc, ErrorIconAlignment.MiddleRight);
                    result = false;
                }
            }
            if(frdecCOD.Value > maxCodValue && maxCodValue != 0)
            {
                epvError.SetError(frdecCOD, $"Kwota pobrania powyżej kwoty maksymalnej ({maxCodValue}).", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frdecCOD, ErrorIconAlignment.MiddleRight);
                result = false;
            }

            return result;
        }
        #endregion

        public List<tb_dic_Dictionary> DictionaryDataSource { get; set; }

        #region I_CoDService
        /// <summary>
        /// A positive amount also activates the editor. The value is written in every case, but
        /// zero or a negative amount leaves the editor's enabled state as it was.
        /// </summary>
        public void SetCoDValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            if (vrpValue > 0)
            {
                Cl_Utilities.ActivateButtonEditControl(frdecCOD);
            }
            frdecCOD.EditValue = vrpValue;
        }
        #endregion
        /// <summary>
        /// After Cl_Utilities handles the button, a disabled editor loses its value so the record
        /// gets null. An enabled but empty editor starts at 0.
        /// </summary>
        private void frdecCOD_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frdecCOD, e.Button);

            if (!Cl_Utilities.IsControlEnabled(frdecCOD))
            {
                frdecCOD.EditValue = null;
                return;
            }

            if (frdecCOD.EditValue == null)
            {
                frdecCOD.EditValue = 0.0m;
            }

        }

        private void frtxtPfc_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                frtxtPfc.EditValue = null;
        }

        /// <summary>
        /// Same pattern as the COD editor: disabling clears the date, and enabling an empty editor
        /// sets it to today's date with no time part.
        /// </summary>
        private void frdatPostingDate_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Cl_Utilities.EditButtonPressed(frdatPostingDate, e.Button);
            if (!Cl_Utilities.IsControlEnabled(frdatPostingDate))
            {
                frdatPostingDate.EditValue = null;
                return;
            }

            if (frdatPostingDate.EditValue == null)
            {
                frdatPostingDate.EditValue = DateTime.Now.Date;
            }
        }
        #region I_ServiceStatus
        /// <summary>
        /// Passes this control so the other object can read ServiceStatusDictionary from it.
        /// </summary>
        public void SendServiceDataToAdditionalServiceObject(I_AdditionalService vrpAdditianlServiceObject)
        {
            vrpAdditianlServiceObject.GetServiceStatusObject(this);
        }

        /// <summary>
        /// Rebuilt from the editors on every read, so it reflects unsaved edits.
        /// </summary>
        public Dictionary<E_GLSService, bool> ServiceStatusDictionary
        {
            get
            {
                return GetServiceStatus();
            }
        }

        public DevExpress.XtraEditors.DateEdit PostingDate
        {
            get { return frdatPostingDate; }
        }

        /// <summary>
        /// Plus opens a modal selection list and takes the chosen shop only on OK. Delete sets Tag
        /// to an empty string rather than null, so that UpdateShipment clears the stored id.
        /// </summary>
        private void frintReceivingPoint_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Frm_BaseList f = new Frm_BaseList(new UC_ReceivingPointGLSList(E_ReceivingPointGLSListMode.Select), true, false))
                {
                    f.Text = "Punkty odbioru";
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        Cl_GLSWebService.cParcelShop vrlParcelShop = f.SelectedObject as Cl_GLSWebService.cParcelShop;
                        if (vrlParcelShop != null)
                        {
                            frintReceivingPoint.Text = vrlParcelShop.name1;
                            frintReceivingPoint.Tag = vrlParcelShop.id;
                        }
                        else
                            Cl_Common.Messages.Warning(Resource.PPL.Messages.NoReceivingPointSelected);
                    }
                }
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                frintReceivingPoint.EditValue = null;
                frintReceivingPoint.Text = string.Empty;
                frintReceivingPoint.Tag = string.Empty;
            }
        }
        #endregion I_ServiceStatus

        /// <summary>
        /// Only the cost-centre list and the COD limit depend on the account here. The other
        /// editors keep their values.
        /// </summary>
        public void CourierAccount_Changed()
        {
            RefreshPFC();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gpcDetails;
        private DevExpress.XtraEditors.TextEdit frtxtDesc;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit frdatPostingDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit frdecCOD;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup frintInvoiceTo;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit frtxtPfc;
        private System.Windows.Forms.BindingSource bs_Pfc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit frintReceivingPoint;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoDeliveryPoint;

        /// <summary>
        /// The payer radio items carry the values 0 and 1, which GetServiceStatus and
        /// UpdateShipment turn into false and true through Convert.ToBoolean.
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
            this.gpcDetails = new DevExpress.XtraEditors.GroupControl();
            this.frinfoDeliveryPoint = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frintReceivingPoint = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtPfc = new DevExpress.XtraEditors.LookUpEdit();
            this.bs_Pfc = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frintInvoiceTo = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frdecCOD = new DevExpress.XtraEditors.CalcEdit();
            this.frdatPostingDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).BeginInit();
            this.gpcDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPfc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Pfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintInvoiceTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPostingDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPostingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcDetails
            // 
            this.gpcDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcDetails.Controls.Add(this.frinfoDeliveryPoint);
            this.gpcDetails.Controls.Add(this.frintReceivingPoint);
            this.gpcDetails.Controls.Add(this.labelControl6);
            this.gpcDetails.Controls.Add(this.frtxtPfc);
            this.gpcDetails.Controls.Add(this.labelControl5);
            this.gpcDetails.Controls.Add(this.labelControl2);
            this.gpcDetails.Controls.Add(this.frintInvoiceTo);
            this.gpcDetails.Controls.Add(this.labelControl3);
            this.gpcDetails.Controls.Add(this.frdecCOD);
            this.gpcDetails.Controls.Add(this.frdatPostingDate);
            this.gpcDetails.Controls.Add(this.labelControl1);
            this.gpcDetails.Controls.Add(this.frtxtDesc);
            this.gpcDetails.Controls.Add(this.labelControl4);
            this.gpcDetails.Location = new System.Drawing.Point(4, 4);
            this.gpcDetails.Margin = new System.Windows.Forms.Padding(0);
            this.gpcDetails.Name = "gpcDetails";
            this.gpcDetails.ShowCaption = false;
            this.gpcDetails.Size = new System.Drawing.Size(748, 148);
            this.gpcDetails.TabIndex = 0;
            this.gpcDetails.Text = "Dane szczegółowe";
            // 
            // frinfoDeliveryPoint
            // 
            this.frinfoDeliveryPoint.BackColor = System.Drawing.Color.Transparent;
            this.frinfoDeliveryPoint.BackgroundImage = Shipping.Properties.Resources.info_16b;
            this.frinfoDeliveryPoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoDeliveryPoint.InfoText = "Wybierając punkt odbioru przesyłka trafi do wybranego\r\n punktu i będzie oczekiwać na odbiór";
            this.frinfoDeliveryPoint.InfoTitle = "Punkt odbioru (usługa SDS)";
            this.frinfoDeliveryPoint.Location = new System.Drawing.Point(572, 20);
            this.frinfoDeliveryPoint.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoDeliveryPoint.Name = "frinfoDeliveryPoint";
            this.frinfoDeliveryPoint.Size = new System.Drawing.Size(16, 16);
            this.frinfoDeliveryPoint.TabIndex = 29;
            // 
            // frintReceivingPoint
            // 
            this.frintReceivingPoint.Location = new System.Drawing.Point(347, 20);
            this.frintReceivingPoint.Name = "frintReceivingPoint";
            this.frintReceivingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Dodaj punkt odbioru", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń punkt odbioru", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń punkt odbioru", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintReceivingPoint.Properties.NullText = "(Brak punktu odbioru)";
            this.frintReceivingPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.frintReceivingPoint.Size = new System.Drawing.Size(218, 20);
            this.frintReceivingPoint.TabIndex = 16;
            this.frintReceivingPoint.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintReceivingPoint_ButtonPressed);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(271, 23);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Punkt odbioru:";
            // 
            // frtxtPfc
            // 
            this.frtxtPfc.Location = new System.Drawing.Point(410, 80);
            this.frtxtPfc.Name = "frtxtPfc";
            this.frtxtPfc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.frtxtPfc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Pfc", "Miejsce")});
            this.frtxtPfc.Properties.DataSource = this.bs_Pfc;
            this.frtxtPfc.Properties.DisplayMember = "Pfc";
            this.frtxtPfc.Properties.NullText = "Wybierz miejsce";
            this.frtxtPfc.Properties.ValueMember = "Pfc";
            this.frtxtPfc.Size = new System.Drawing.Size(155, 20);
            this.frtxtPfc.TabIndex = 7;
            this.frtxtPfc.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtPfc_ButtonPressed);
            // 
            // bs_Pfc
            // 
            this.bs_Pfc.DataSource = typeof(Shipping.Utilities.GLS.Cl_GLSPfc);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(271, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(133, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Miejsce powstania kosztów:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Płatnik:";
            // 
            // frintInvoiceTo
            // 
            this.frintInvoiceTo.EditValue = ((short)(0));
            this.frintInvoiceTo.Location = new System.Drawing.Point(105, 48);
            this.frintInvoiceTo.Name = "frintInvoiceTo";
            this.frintInvoiceTo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintInvoiceTo.Properties.Appearance.Options.UseBackColor = true;
            this.frintInvoiceTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintInvoiceTo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nadawca"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Odbiorca")});
            this.frintInvoiceTo.Size = new System.Drawing.Size(144, 23);
            this.frintInvoiceTo.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Kwota pobrania:";
            // 
            // frdecCOD
            // 
            this.frdecCOD.Location = new System.Drawing.Point(105, 80);
            this.frdecCOD.Name = "frdecCOD";
            this.frdecCOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Enable", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdecCOD.Properties.DisplayFormat.FormatString = "f2";
            this.frdecCOD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCOD.Properties.EditFormat.FormatString = "f2";
            this.frdecCOD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecCOD.Properties.MaskSettings.Set("mask", "f2");
            this.frdecCOD.Properties.MaxLength = 8;
            this.frdecCOD.Properties.NullText = "Kwota pobrania";
            this.frdecCOD.Size = new System.Drawing.Size(134, 20);
            this.frdecCOD.TabIndex = 5;
            this.frdecCOD.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdecCOD_ButtonPressed);
            // 
            // frdatPostingDate
            // 
            this.frdatPostingDate.EditValue = null;
            this.frdatPostingDate.Location = new System.Drawing.Point(105, 20);
            this.frdatPostingDate.Name = "frdatPostingDate";
            this.frdatPostingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Enable", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frdatPostingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatPostingDate.Properties.NullText = "Wybierz datę";
            this.frdatPostingDate.Size = new System.Drawing.Size(134, 20);
            this.frdatPostingDate.TabIndex = 1;
            this.frdatPostingDate.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frdatPostingDate_ButtonPressed);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Data nadania:";
            // 
            // frtxtDesc
            // 
            this.frtxtDesc.Location = new System.Drawing.Point(105, 110);
            this.frtxtDesc.Name = "frtxtDesc";
            this.frtxtDesc.Size = new System.Drawing.Size(626, 20);
            this.frtxtDesc.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Opis:";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ShipmentDetailsGLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcDetails);
            this.Name = "UC_ShipmentDetailsGLS";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(756, 311);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetails)).EndInit();
            this.gpcDetails.ResumeLayout(false);
            this.gpcDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintReceivingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPfc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Pfc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintInvoiceTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecCOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPostingDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPostingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
