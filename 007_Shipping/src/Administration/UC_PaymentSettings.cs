/*
 * A settings panel where two check boxes choose whether instalment and card payments count as cash
 * on delivery, each paired with a lookup that picks the matching payment form. Checking a box
 * enables its lookup through the CheckedChanged handlers. The IsPayment* properties read and write
 * the boxes, and the Payment* properties read and write the chosen lookup value, with 0 meaning
 * nothing chosen. CreateValidation adds a critical error for a checked box with no selection, but
 * only for boxes enabled when it is called.
 */
#region Using directives

using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Dictionary.Payment.PaymentLookUp.View;
using Shipping.Administration.Interface;
using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion Using directives

namespace Shipping.Administration
{
	/// <summary>
	/// Kontrolka ustawień form płatności traktowanych jako pobranie
	/// </summary>
	public class UC_PaymentSettings : XtraUserControl, I_Error
	{
		/// <summary>
		/// Konstruktor - domyślny
		/// </summary>
		public UC_PaymentSettings()
		{
			InitializeComponent();
			// The designer sets InfoTitle and InfoText to empty strings, so these resource texts
			// must be assigned after InitializeComponent.
			vruPaymentSettingsInformation.InfoTitle = Shipping.Properties.Resources.cnsInfoPaymentSettingsTitle;
			vruPaymentSettingsInformation.InfoText = Shipping.Properties.Resources.cnsInfoPaymentSettings;
		}

		#region ErrorProvider interface

		/// <summary>
		/// Each condition is a lambda, so it reads the check state and selection whenever the
		/// provider evaluates it. A box disabled at this moment gets no rule at all.
		/// </summary>
		public void CreateValidation(Cl_ErrorProvider vrpErrorProvider)
		{
            if (frbitCard.Enabled)
            {
                // Fails when the card box is checked and PaymentCard is 0. A null EditValue
                // becomes 0, so an empty lookup counts as missing.
                vrpErrorProvider.AddValidation(frintCard,
                                   () => { return IsPaymentCard && PaymentCard == 0; },
                                   Shipping.Properties.Resources.cnsErrorPaymentType, E_ErrorType.Critical);
            }
            if (frbitCredit.Enabled)
            {
                vrpErrorProvider.AddValidation(frintCredit,
                                   () => { return IsPaymentCredit && PaymentCredit == 0; },
                                   Shipping.Properties.Resources.cnsErrorPaymentType, E_ErrorType.Critical);
            }
		}

		#endregion ErrorProvider interface

		/// <summary>
		/// Also runs when the IsPaymentCard setter changes Checked, so setting the property in code
		/// enables or disables the lookup too.
		/// </summary>
		private void frbitCard_CheckedChanged(object sender, EventArgs e)
		{
			if (IsPaymentCard)
				frintCard.Enabled = true;
			else
				frintCard.Enabled = false;
		}

		private void frbitCredit_CheckedChanged(object sender, EventArgs e)
		{
			if (IsPaymentCredit)
				frintCredit.Enabled = true;
			else
				frintCredit.Enabled = false;
		}

		public bool IsPaymentCredit
		{
			get
			{
				return frbitCredit.Checked;
			}
			set
			{
				frbitCredit.Checked = value;
			}
		}

		public bool IsPaymentCard
		{
			get
			{
				return frbitCard.Checked;
			}
			set
			{
				frbitCard.Checked = value;
			}
		}

		/// <summary>
		/// Example: with nothing selected, EditValue is null and this returns 0, which
		/// CreateValidation treats as a missing choice.
		/// </summary>
		public int PaymentCard
		{
			get
			{
                if (frintCard.EditValue != null)
                    return Convert.ToInt32(frintCard.EditValue);
                else
                    return 0;
			}
			// Assigning 0 is ignored, so the lookup keeps whatever it held before.
			set
			{
				if (value != 0)
					frintCard.EditValue = value;
			}
		}

		public int PaymentCredit
		{
			get
			{
                var cm = new Cl_PaymentLookUpEdit();
                if (frintCredit != null) return Convert.ToInt32(frintCredit.EditValue);
                return 0;
			}
			// As with PaymentCard, a value of 0 leaves the current selection unchanged.
			set
			{
				if (value != 0)
					frintCredit.EditValue = value;
			}
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both lookups start disabled. Only the check-box handlers enable them.
		/// </summary>
		private void InitializeComponent()
		{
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
			this.gpcPaymentSettings = new DevExpress.XtraEditors.GroupControl();
			this.frintCard = new elmeTia.Dictionary.Payment.PaymentLookUp.View.Cl_PaymentLookUpEdit();
			this.frintCredit = new elmeTia.Dictionary.Payment.PaymentLookUp.View.Cl_PaymentLookUpEdit();
			this.frbitCard = new DevExpress.XtraEditors.CheckEdit();
			this.frbitCredit = new DevExpress.XtraEditors.CheckEdit();
			this.vruPaymentSettingsInformation = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
			((System.ComponentModel.ISupportInitialize)(this.gpcPaymentSettings)).BeginInit();
			this.gpcPaymentSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.frintCard.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frintCredit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitCard.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitCredit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gpcPaymentSettings
			// 
			this.gpcPaymentSettings.Controls.Add(this.frintCard);
			this.gpcPaymentSettings.Controls.Add(this.frintCredit);
			this.gpcPaymentSettings.Controls.Add(this.frbitCard);
			this.gpcPaymentSettings.Controls.Add(this.frbitCredit);
			this.gpcPaymentSettings.Controls.Add(this.vruPaymentSettingsInformation);
			this.gpcPaymentSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpcPaymentSettings.Location = new System.Drawing.Point(0, 0);
			this.gpcPaymentSettings.Name = "gpcPaymentSettings";
			this.gpcPaymentSettings.Size = new System.Drawing.Size(433, 90);
			this.gpcPaymentSettings.TabIndex = 0;
			this.gpcPaymentSettings.Text = "Formy płatności traktowane jako pobranie";
			// 
			// frintCard
			// 
			this.frintCard.Enabled = false;
			this.frintCard.Location = new System.Drawing.Point(132, 60);
			this.frintCard.Name = "frintCard";
			this.frintCard.PaymentType = elmeTia.Dictionary.Payment.Utilities.E_PaymentType.eCard;
			this.frintCard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń formę płatności", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Usuń formę płatności", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frintCard.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintCard.Properties.DisplayMember = "Name";
			this.frintCard.Properties.NullText = "Wybierz typ płatności";
			this.frintCard.Properties.ValueMember = "Id";
			this.frintCard.Size = new System.Drawing.Size(175, 20);
			this.frintCard.TabIndex = 4;
			// 
			// frintCredit
			// 
			this.frintCredit.Enabled = false;
			this.frintCredit.Location = new System.Drawing.Point(132, 30);
			this.frintCredit.Name = "frintCredit";
			this.frintCredit.PaymentType = elmeTia.Dictionary.Payment.Utilities.E_PaymentType.eCredit;
			this.frintCredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń formę płatności", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Usuń formę płatności", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.frintCredit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.frintCredit.Properties.DisplayMember = "Name";
			this.frintCredit.Properties.NullText = "Wybierz typ płatności";
			this.frintCredit.Properties.ValueMember = "Id";
			this.frintCredit.Size = new System.Drawing.Size(175, 20);
			this.frintCredit.TabIndex = 2;
			// 
			// frbitCard
			// 
			this.frbitCard.Location = new System.Drawing.Point(17, 61);
			this.frbitCard.Name = "frbitCard";
			this.frbitCard.Properties.Caption = "Płatność kartą:";
			this.frbitCard.Size = new System.Drawing.Size(98, 20);
			this.frbitCard.TabIndex = 3;
			this.frbitCard.CheckedChanged += new System.EventHandler(this.frbitCard_CheckedChanged);
			// 
			// frbitCredit
			// 
			this.frbitCredit.Location = new System.Drawing.Point(17, 31);
			this.frbitCredit.Name = "frbitCredit";
			this.frbitCredit.Properties.Caption = "Płatność ratalna:";
			this.frbitCredit.Size = new System.Drawing.Size(109, 20);
			this.frbitCredit.TabIndex = 1;
			this.frbitCredit.CheckedChanged += new System.EventHandler(this.frbitCredit_CheckedChanged);
			// 
			// vruPaymentSettingsInformation
			// 
			this.vruPaymentSettingsInformation.BackColor = System.Drawing.Color.Transparent;
			this.vruPaymentSettingsInformation.BackgroundImage = Shipping.Properties.Resources.info_16b;
			this.vruPaymentSettingsInformation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.vruPaymentSettingsInformation.InfoText = "";
			this.vruPaymentSettingsInformation.InfoTitle = "";
			this.vruPaymentSettingsInformation.Location = new System.Drawing.Point(257, 3);
			this.vruPaymentSettingsInformation.Name = "vruPaymentSettingsInformation";
			this.vruPaymentSettingsInformation.Size = new System.Drawing.Size(16, 16);
			this.vruPaymentSettingsInformation.TabIndex = 0;
			this.vruPaymentSettingsInformation.TabStop = false;
			// 
			// UC_PaymentSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gpcPaymentSettings);
			this.Name = "UC_PaymentSettings";
			this.Size = new System.Drawing.Size(433, 90);
			((System.ComponentModel.ISupportInitialize)(this.gpcPaymentSettings)).EndInit();
			this.gpcPaymentSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.frintCard.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frintCredit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitCard.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frbitCredit.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion Component Designer generated code

		private DevExpress.XtraEditors.GroupControl gpcPaymentSettings;
		private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon vruPaymentSettingsInformation;
		private DevExpress.XtraEditors.CheckEdit frbitCard;
		private DevExpress.XtraEditors.CheckEdit frbitCredit;
		private elmeTia.Dictionary.Payment.PaymentLookUp.View.Cl_PaymentLookUpEdit frintCard;
		private elmeTia.Dictionary.Payment.PaymentLookUp.View.Cl_PaymentLookUpEdit frintCredit;
	}
}
