/*
 * Settings control with three check boxes for automatic notification, courier ordering and label
 * fetching. Each box is bound on demand to a shipping parameter named from CourierType and the
 * operation. On load, the courier-order box is disabled for UPS, DHL, DPD, GLS and FedEx; other
 * couriers, such as InPost, keep it editable, and ShipmentValidator reads the InPost setting.
 * CourierType must be set before Binder is first read and before the control loads, since both use
 * its value once.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using Shipping.Application.Shared.Courier.Enumeration;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Shipping.Administration {
	public class UC_AutomaticOperations : XtraUserControl {
		private I_Bindable<Control> vrcBinder;
		private CheckEdit frbitAutomaticGetLabelsAfterNotification;
		private CheckEdit frbitAutomaticOrderCourierAfterNotification;
		private CheckEdit frbitAutomaticNotificationAfterDeliverySave;
		private DXErrorProvider epvError;
		private GroupControl gpcAutomaticOperations;
		private System.ComponentModel.IContainer components;

		public UC_AutomaticOperations() {
			InitializeComponent();
		}
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			BlockControls();
		}
		private I_Bindable<Control> CreateBinder() {
			Cl_ParameterBinder lvrBinder = new Cl_ParameterBinder(Cl_Common.ShippingParameters);
			// Each Bind returns the binder, so the three calls chain; all parameter names are
			// fixed from CourierType at this moment.
			lvrBinder.Bind(frbitAutomaticNotificationAfterDeliverySave, Cl_Common.ShippingParameters.GetAutoParametersName(CourierType, E_AutomaticOperation.AutoNotification))
					 .Bind(frbitAutomaticOrderCourierAfterNotification, Cl_Common.ShippingParameters.GetAutoParametersName(CourierType, E_AutomaticOperation.AutoCourierOrder))
					 .Bind(frbitAutomaticGetLabelsAfterNotification, Cl_Common.ShippingParameters.GetAutoParametersName(CourierType, E_AutomaticOperation.AutoGetLabels));
			return lvrBinder;
		}
		/// <summary>
		/// Only disables; nothing here re-enables the box if CourierType changes after load.
		/// </summary>
		private void BlockControls() {
			if(CourierType == ECourierType.UPS || CourierType == ECourierType.DHL 
				|| CourierType == ECourierType.DPD || CourierType == ECourierType.GLS
				|| CourierType == ECourierType.FedEx) {
				frbitAutomaticOrderCourierAfterNotification.Enabled = false;
				return;
			}
		}
		public I_Bindable<Control> Binder {
			get {
				// Created lazily on first access and then reused.
				if (vrcBinder == null) {
					vrcBinder = CreateBinder();
				}
				return vrcBinder;
			}
		}

		// Sekcja właściwości dla designera.
		[Category("elmeTia"), Description("Wybór kuriera"), Browsable(true)]
		public ECourierType CourierType { get; set; }

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.gpcAutomaticOperations = new DevExpress.XtraEditors.GroupControl();
			this.frbitAutomaticGetLabelsAfterNotification = new DevExpress.XtraEditors.CheckEdit();
			this.frbitAutomaticOrderCourierAfterNotification = new DevExpress.XtraEditors.CheckEdit();
			this.frbitAutomaticNotificationAfterDeliverySave = new DevExpress.XtraEditors.CheckEdit();
			this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gpcAutomaticOperations)).BeginInit();
			this.gpcAutomaticOperations.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frbitAutomaticGetLabelsAfterNotification.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitAutomaticOrderCourierAfterNotification.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitAutomaticNotificationAfterDeliverySave.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
			this.SuspendLayout();
			// 
			// gpcAutomaticOperations
			// 
			this.gpcAutomaticOperations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gpcAutomaticOperations.Controls.Add(this.frbitAutomaticGetLabelsAfterNotification);
			this.gpcAutomaticOperations.Controls.Add(this.frbitAutomaticOrderCourierAfterNotification);
			this.gpcAutomaticOperations.Controls.Add(this.frbitAutomaticNotificationAfterDeliverySave);
			this.gpcAutomaticOperations.Location = new System.Drawing.Point(0, 0);
			this.gpcAutomaticOperations.Margin = new System.Windows.Forms.Padding(0);
			this.gpcAutomaticOperations.Name = "gpcAutomaticOperations";
			this.gpcAutomaticOperations.Size = new System.Drawing.Size(492, 120);
			this.gpcAutomaticOperations.TabIndex = 0;
			this.gpcAutomaticOperations.Text = "Operacje automatyczne";
			// 
			// frbitAutomaticGetLabelsAfterNotification
			// 
			this.frbitAutomaticGetLabelsAfterNotification.Location = new System.Drawing.Point(17, 61);
			this.frbitAutomaticGetLabelsAfterNotification.Name = "frbitAutomaticGetLabelsAfterNotification";
			this.frbitAutomaticGetLabelsAfterNotification.Properties.Caption = "Automatyczne pobieranie etykiet po awizacji";
			this.frbitAutomaticGetLabelsAfterNotification.Size = new System.Drawing.Size(319, 20);
			this.frbitAutomaticGetLabelsAfterNotification.TabIndex = 1;
			// 
			// frbitAutomaticOrderCourierAfterNotification
			// 
			this.frbitAutomaticOrderCourierAfterNotification.Location = new System.Drawing.Point(17, 91);
			this.frbitAutomaticOrderCourierAfterNotification.Name = "frbitAutomaticOrderCourierAfterNotification";
			this.frbitAutomaticOrderCourierAfterNotification.Properties.Caption = "Automatyczne zamówienie kuriera po awizacji";
			this.frbitAutomaticOrderCourierAfterNotification.Size = new System.Drawing.Size(319, 20);
			this.frbitAutomaticOrderCourierAfterNotification.TabIndex = 2;
			// 
			// frbitAutomaticNotificationAfterDeliverySave
			// 
			this.frbitAutomaticNotificationAfterDeliverySave.Location = new System.Drawing.Point(17, 31);
			this.frbitAutomaticNotificationAfterDeliverySave.Name = "frbitAutomaticNotificationAfterDeliverySave";
			this.frbitAutomaticNotificationAfterDeliverySave.Properties.Caption = "Automatyczna awizacja po zapisaniu przesyłki";
			this.frbitAutomaticNotificationAfterDeliverySave.Size = new System.Drawing.Size(319, 20);
			this.frbitAutomaticNotificationAfterDeliverySave.TabIndex = 0;
			// 
			// epvError
			// 
			this.epvError.ContainerControl = this;
			// 
			// UC_AutomaticOperations
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gpcAutomaticOperations);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "UC_AutomaticOperations";
			this.Size = new System.Drawing.Size(492, 120);
			((System.ComponentModel.ISupportInitialize)(this.gpcAutomaticOperations)).EndInit();
			this.gpcAutomaticOperations.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.frbitAutomaticGetLabelsAfterNotification.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitAutomaticOrderCourierAfterNotification.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitAutomaticNotificationAfterDeliverySave.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
