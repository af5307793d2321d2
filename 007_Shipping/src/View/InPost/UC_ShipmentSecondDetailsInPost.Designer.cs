namespace Shipping.View.InPost
{
    partial class UC_ShipmentSecondDetailsInPost
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ShipmentSecondDetailsInPost));
            this.lblCod = new DevExpress.XtraEditors.LabelControl();
            this.gpcInPostDetails = new DevExpress.XtraEditors.GroupControl();
            this.frinfoReferenceNumber = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frInfoDeliveryAtTime = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frbitReturnDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.frintOrderTypeInPost = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frbitEveningDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSaturdayDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.frbitEmailMessage = new DevExpress.XtraEditors.CheckEdit();
            this.frbitSMSMessage = new DevExpress.XtraEditors.CheckEdit();
            this.frtxtDeliveryTime = new DevExpress.XtraEditors.LookUpEdit();
            this.bs_DeliveryHour = new System.Windows.Forms.BindingSource(this.components);
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcInPostDetails)).BeginInit();
            this.gpcInPostDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintOrderTypeInPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEveningDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSaturdayDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDeliveryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_DeliveryHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCod
            // 
            this.lblCod.Location = new System.Drawing.Point(373, 67);
            this.lblCod.Name = "lblCod";
            this.lblCod.Size = new System.Drawing.Size(63, 13);
            this.lblCod.TabIndex = 4;
            this.lblCod.Text = "Typ zlecenia:";
            // 
            // gpcInPostDetails
            // 
            this.gpcInPostDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcInPostDetails.Controls.Add(this.frinfoReferenceNumber);
            this.gpcInPostDetails.Controls.Add(this.frInfoDeliveryAtTime);
            this.gpcInPostDetails.Controls.Add(this.frbitReturnDocuments);
            this.gpcInPostDetails.Controls.Add(this.labelControl1);
            this.gpcInPostDetails.Controls.Add(this.frbitEveningDelivery);
            this.gpcInPostDetails.Controls.Add(this.frbitSaturdayDelivery);
            this.gpcInPostDetails.Controls.Add(this.frbitEmailMessage);
            this.gpcInPostDetails.Controls.Add(this.frbitSMSMessage);
            this.gpcInPostDetails.Controls.Add(this.lblCod);
            this.gpcInPostDetails.Controls.Add(this.frtxtDeliveryTime);
            this.gpcInPostDetails.Controls.Add(this.frintOrderTypeInPost);
            this.gpcInPostDetails.Location = new System.Drawing.Point(4, 4);
            this.gpcInPostDetails.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcInPostDetails.Name = "gpcInPostDetails";
            this.gpcInPostDetails.Size = new System.Drawing.Size(757, 155);
            this.gpcInPostDetails.TabIndex = 3;
            this.gpcInPostDetails.Text = "Usługi dodatkowe:";
            // 
            // frinfoReferenceNumber
            // 
            this.frinfoReferenceNumber.BackColor = System.Drawing.Color.Transparent;
            this.frinfoReferenceNumber.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoReferenceNumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoReferenceNumber.InfoText = resources.GetString("frinfoReferenceNumber.InfoText");
            this.frinfoReferenceNumber.InfoTitle = "Numer referencyjny";
            this.frinfoReferenceNumber.Location = new System.Drawing.Point(207, 124);
            this.frinfoReferenceNumber.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoReferenceNumber.Name = "frinfoReferenceNumber";
            this.frinfoReferenceNumber.Size = new System.Drawing.Size(16, 16);
            this.frinfoReferenceNumber.TabIndex = 5;
            // 
            // frInfoDeliveryAtTime
            // 
            this.frInfoDeliveryAtTime.BackColor = System.Drawing.Color.Transparent;
            this.frInfoDeliveryAtTime.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frInfoDeliveryAtTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frInfoDeliveryAtTime.InfoText = resources.GetString("frInfoDeliveryAtTime.InfoText");
            this.frInfoDeliveryAtTime.InfoTitle = "Numer referencyjny";
            this.frInfoDeliveryAtTime.Location = new System.Drawing.Point(627, 124);
            this.frInfoDeliveryAtTime.Margin = new System.Windows.Forms.Padding(4);
            this.frInfoDeliveryAtTime.Name = "frInfoDeliveryAtTime";
            this.frInfoDeliveryAtTime.Size = new System.Drawing.Size(16, 16);
            this.frInfoDeliveryAtTime.TabIndex = 28;
            // 
            // frbitReturnDocuments
            // 
            this.frbitReturnDocuments.Location = new System.Drawing.Point(373, 30);
            this.frbitReturnDocuments.Name = "frbitReturnDocuments";
            this.frbitReturnDocuments.Properties.Caption = "Zwrot dokumentów";
            this.frbitReturnDocuments.Size = new System.Drawing.Size(183, 20);
            this.frbitReturnDocuments.TabIndex = 26;
            // 
            // frintOrderTypeInPost
            // 
            this.frintOrderTypeInPost.EditValue = 0;
            this.frintOrderTypeInPost.Enabled = false;
            this.frintOrderTypeInPost.Location = new System.Drawing.Point(437, 73);
            this.frintOrderTypeInPost.Name = "frintOrderTypeInPost";
            this.frintOrderTypeInPost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintOrderTypeInPost.Properties.Appearance.Options.UseBackColor = true;
            this.frintOrderTypeInPost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintOrderTypeInPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Krajowa"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Międzynarodowa")});
            this.frintOrderTypeInPost.Size = new System.Drawing.Size(125, 56);
            this.frintOrderTypeInPost.TabIndex = 25;
            this.frintOrderTypeInPost.EditValueChanged += new System.EventHandler(this.frintOrderTypeInPost_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(373, 127);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(112, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Doręczenie na godzine:";
            // 
            // frbitEveningDelivery
            // 
            this.frbitEveningDelivery.Enabled = false;
            this.frbitEveningDelivery.Location = new System.Drawing.Point(20, 124);
            this.frbitEveningDelivery.Name = "frbitEveningDelivery";
            this.frbitEveningDelivery.Properties.Caption = "Doręczenie między godziną 17-20";
            this.frbitEveningDelivery.Size = new System.Drawing.Size(183, 20);
            this.frbitEveningDelivery.TabIndex = 23;
            // 
            // frbitSaturdayDelivery
            // 
            this.frbitSaturdayDelivery.Enabled = false;
            this.frbitSaturdayDelivery.Location = new System.Drawing.Point(20, 94);
            this.frbitSaturdayDelivery.Name = "frbitSaturdayDelivery";
            this.frbitSaturdayDelivery.Properties.Caption = "Doręczenie przesyłki w sobotę";
            this.frbitSaturdayDelivery.Size = new System.Drawing.Size(183, 20);
            this.frbitSaturdayDelivery.TabIndex = 22;
            // 
            // frbitEmailMessage
            // 
            this.frbitEmailMessage.Enabled = false;
            this.frbitEmailMessage.Location = new System.Drawing.Point(20, 64);
            this.frbitEmailMessage.Name = "frbitEmailMessage";
            this.frbitEmailMessage.Properties.Caption = "Powiadomienie o przesyłce Email";
            this.frbitEmailMessage.Size = new System.Drawing.Size(183, 20);
            this.frbitEmailMessage.TabIndex = 21;
            // 
            // frbitSMSMessage
            // 
            this.frbitSMSMessage.Enabled = false;
            this.frbitSMSMessage.Location = new System.Drawing.Point(20, 34);
            this.frbitSMSMessage.Name = "frbitSMSMessage";
            this.frbitSMSMessage.Properties.Caption = "Powiadomienie o przesyłce SMS";
            this.frbitSMSMessage.Size = new System.Drawing.Size(183, 20);
            this.frbitSMSMessage.TabIndex = 20;
            // 
            // frtxtDeliveryTime
            // 
            this.frtxtDeliveryTime.Enabled = false;
            this.frtxtDeliveryTime.Location = new System.Drawing.Point(500, 124);
            this.frtxtDeliveryTime.Name = "frtxtDeliveryTime";
            this.frtxtDeliveryTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.frtxtDeliveryTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Godzina:", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frtxtDeliveryTime.Properties.DataSource = this.bs_DeliveryHour;
            this.frtxtDeliveryTime.Properties.DisplayMember = "Name";
            this.frtxtDeliveryTime.Properties.NullText = "Wybierz godzinę";
            this.frtxtDeliveryTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.frtxtDeliveryTime.Properties.ValueMember = "Name";
            this.frtxtDeliveryTime.Size = new System.Drawing.Size(120, 20);
            this.frtxtDeliveryTime.TabIndex = 19;
            this.frtxtDeliveryTime.Tag = "";
            // 
            // bs_DeliveryHour
            // 
            this.bs_DeliveryHour.DataSource = typeof(Shipping.Utilities.Cl_DictionaryObject);
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // UC_ShipmentSecondDetailsInPost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcInPostDetails);
            this.Name = "UC_ShipmentSecondDetailsInPost";
            this.Size = new System.Drawing.Size(765, 311);
            ((System.ComponentModel.ISupportInitialize)(this.gpcInPostDetails)).EndInit();
            this.gpcInPostDetails.ResumeLayout(false);
            this.gpcInPostDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitReturnDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintOrderTypeInPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEveningDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSaturdayDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitEmailMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSMSMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDeliveryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_DeliveryHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCod;
        private DevExpress.XtraEditors.GroupControl gpcInPostDetails;
        private DevExpress.XtraEditors.CheckEdit frbitSMSMessage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit frbitEveningDelivery;
        private DevExpress.XtraEditors.CheckEdit frbitSaturdayDelivery;
        private DevExpress.XtraEditors.CheckEdit frbitEmailMessage;
        private DevExpress.XtraEditors.RadioGroup frintOrderTypeInPost;
        private DevExpress.XtraEditors.CheckEdit frbitReturnDocuments;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private System.Windows.Forms.BindingSource bs_DeliveryHour;
        private DevExpress.XtraEditors.LookUpEdit frtxtDeliveryTime;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoReferenceNumber;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frInfoDeliveryAtTime;


    }
}
