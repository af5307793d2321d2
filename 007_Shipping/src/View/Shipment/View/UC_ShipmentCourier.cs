/*
 * A user control that shows a courier's name, contact phone and remarks inside one group box and
 * exposes them through I_ShipmentCourier. Each interface property reads or writes the Text or
 * Visible value of a DevExpress editor or label directly, so callers see exactly what the user
 * typed and can relabel or hide the remarks row. The constructor builds the controls first and
 * only then creates the presenter, passing itself as the view. CourierNameTextEdit hands out the
 * name editor itself for callers that need more than its text.
 */
using Shipping.View.Shipment.Interface;
using Shipping.View.Shipment.Presenter;
using System.Windows.Forms;

namespace Shipping.View.Shipment.View
{
    public class UC_ShipmentCourier : elmeTia.Controls.BaseForms.View.UC_Base, I_ShipmentCourier
    {
        #region Class logic

        ClP_ShipmentCourier vrcPresenter;

        public UC_ShipmentCourier()
        {
            InitializeComponent();
            // Created after InitializeComponent so the presenter receives a view whose editors
            // already exist.
            vrcPresenter = new ClP_ShipmentCourier(this);
        }

        #endregion

        #region I_ShipmentCourier Members

        public string CourierRemarks
        {
            get { return frtxtCourierRemarks.Text; }
            set { frtxtCourierRemarks.Text = value; }
        }

        public string CourierRemarksLabel
        {
            get { return lblCourierRemarks.Text; }
            set { lblCourierRemarks.Text = value; }
        }

        /// <summary>
        /// Hides or shows only the remarks editor; its label has its own switch in
        /// CourierRemarksLabelVisibility, so both must be set to hide the whole row.
        /// </summary>
        public bool CourierRemarksVisibility
        {
            get { return frtxtCourierRemarks.Visible; }
            set { frtxtCourierRemarks.Visible = value; }
        }

        public bool CourierRemarksLabelVisibility
        {
            get { return lblCourierRemarks.Visible; }
            set { lblCourierRemarks.Visible = value; }
        }

        /// <summary>
        /// The designer caps typed input in this editor at 100 characters through
        /// Properties.MaxLength.
        /// </summary>
        public string CourierName
        {
            get { return frtxtCourierName.Text; }
            set { frtxtCourierName.Text = value; }
        }

        public string CourierNameLabel
        {
            get { return lblCourier.Text; }
            set { lblCourier.Text = value; }
        }

        /// <summary>
        /// The designer caps typed input in this editor at 20 characters through
        /// Properties.MaxLength.
        /// </summary>
        public string CourierPhone
        {
            get { return frtxtCourierPhone.Text; }
            set { frtxtCourierPhone.Text = value; }
        }

        /// <summary>
        /// Returns the live editor instance, so callers can change its properties or subscribe to
        /// its events directly.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CourierNameTextEdit
        {
            get
            {
                return frtxtCourierName;
            }
        }
     
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gpcCourier;
        private DevExpress.XtraEditors.TextEdit frtxtCourierRemarks;
        private DevExpress.XtraEditors.LabelControl lblCourierRemarks;
        private DevExpress.XtraEditors.TextEdit frtxtCourierName;
        private DevExpress.XtraEditors.LabelControl lblCourier;
        private DevExpress.XtraEditors.TextEdit frtxtCourierPhone;
        private DevExpress.XtraEditors.LabelControl lblCourierPhone;

        /// <summary>
        /// Disposes the designer container, when one exists, before the base control runs its own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gpcCourier = new DevExpress.XtraEditors.GroupControl();
            this.frtxtCourierRemarks = new DevExpress.XtraEditors.TextEdit();
            this.lblCourierRemarks = new DevExpress.XtraEditors.LabelControl();
            this.frtxtCourierName = new DevExpress.XtraEditors.TextEdit();
            this.lblCourier = new DevExpress.XtraEditors.LabelControl();
            this.frtxtCourierPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblCourierPhone = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCourier)).BeginInit();
            this.gpcCourier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCourierRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCourierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCourierPhone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcCourier
            // 
            this.gpcCourier.Controls.Add(this.frtxtCourierRemarks);
            this.gpcCourier.Controls.Add(this.lblCourierRemarks);
            this.gpcCourier.Controls.Add(this.frtxtCourierName);
            this.gpcCourier.Controls.Add(this.lblCourier);
            this.gpcCourier.Controls.Add(this.frtxtCourierPhone);
            this.gpcCourier.Controls.Add(this.lblCourierPhone);
            this.gpcCourier.Dock = DockStyle.Top;
            this.gpcCourier.Location = new System.Drawing.Point(0, 0);
            this.gpcCourier.Name = "gpcCourier";
            this.gpcCourier.Size = new System.Drawing.Size(817, 123);
            this.gpcCourier.TabIndex = 1;
            this.gpcCourier.Text = "Dane kuriera";
            // 
            // frtxtCourierRemarks
            // 
            this.frtxtCourierRemarks.Location = new System.Drawing.Point(120, 90);
            this.frtxtCourierRemarks.Name = "frtxtCourierRemarks";
            this.frtxtCourierRemarks.Size = new System.Drawing.Size(613, 20);
            this.frtxtCourierRemarks.TabIndex = 12;
            // 
            // lblCourierRemarks
            // 
            this.lblCourierRemarks.Location = new System.Drawing.Point(20, 93);
            this.lblCourierRemarks.Name = "lblCourierRemarks";
            this.lblCourierRemarks.Size = new System.Drawing.Size(86, 13);
            this.lblCourierRemarks.TabIndex = 13;
            this.lblCourierRemarks.Text = "Uwagi dla kuriera:";
            // 
            // frtxtCourierName
            // 
            this.frtxtCourierName.Location = new System.Drawing.Point(120, 30);
            this.frtxtCourierName.Name = "frtxtCourierName";
            this.frtxtCourierName.Properties.MaxLength = 100;
            this.frtxtCourierName.Size = new System.Drawing.Size(183, 20);
            this.frtxtCourierName.TabIndex = 7;
            // 
            // lblCourier
            // 
            this.lblCourier.Location = new System.Drawing.Point(20, 33);
            this.lblCourier.Name = "lblCourier";
            this.lblCourier.Size = new System.Drawing.Size(72, 13);
            this.lblCourier.TabIndex = 10;
            this.lblCourier.Text = "Nazwa kuriera:";
            // 
            // frtxtCourierPhone
            // 
            this.frtxtCourierPhone.Location = new System.Drawing.Point(120, 60);
            this.frtxtCourierPhone.Name = "frtxtCourierPhone";
            this.frtxtCourierPhone.Properties.MaxLength = 20;
            this.frtxtCourierPhone.Size = new System.Drawing.Size(183, 20);
            this.frtxtCourierPhone.TabIndex = 11;
            // 
            // lblCourierPhone
            // 
            this.lblCourierPhone.Location = new System.Drawing.Point(20, 63);
            this.lblCourierPhone.Name = "lblCourierPhone";
            this.lblCourierPhone.Size = new System.Drawing.Size(94, 13);
            this.lblCourierPhone.TabIndex = 6;
            this.lblCourierPhone.Text = "Numer kontaktowy:";
            // 
            // UC_ShipmentCourier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gpcCourier);
            this.Name = "UC_ShipmentCourier";
            this.Size = new System.Drawing.Size(817, 123);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCourier)).EndInit();
            this.gpcCourier.ResumeLayout(false);
            this.gpcCourier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCourierRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCourierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtCourierPhone.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
