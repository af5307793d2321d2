namespace elmeTia.Controls.User.Attribute.View
{
    partial class Frm_Attribute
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Attribute));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.vruValues = new elmeTia.Controls.User.Attribute.AttributeValue.View.UC_AttributeValues();
            this.frtxtDesc = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtName = new elmeTia.Controls.BaseTextEdit.View.Cl_NameTextEdit();
            this.frtxtSymbol = new elmeTia.Controls.BaseTextEdit.View.Cl_SymbolTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSymbol.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(240, 470);
            this.btnSave.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(321, 470);
            this.btnCancel.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.frtxtDesc);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.frtxtName);
            this.groupControl1.Controls.Add(this.frtxtSymbol);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(401, 456);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.vruValues);
            this.groupControl2.Location = new System.Drawing.Point(5, 138);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(391, 313);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "Wartości";
            // 
            // vruValues
            // 
            this.vruValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruValues.Location = new System.Drawing.Point(2, 21);
            this.vruValues.Name = "vruValues";
            this.vruValues.Size = new System.Drawing.Size(387, 290);
            this.vruValues.TabIndex = 0;
            // 
            // frtxtDesc
            // 
            this.frtxtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtDesc.Location = new System.Drawing.Point(64, 77);
            this.frtxtDesc.Name = "frtxtDesc";
            this.frtxtDesc.Size = new System.Drawing.Size(328, 55);
            this.frtxtDesc.TabIndex = 2;
            this.frtxtDesc.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Opis:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Nazwa:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Symbol:";
            // 
            // frtxtName
            // 
            this.frtxtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtName.Location = new System.Drawing.Point(64, 47);
            this.frtxtName.Name = "frtxtName";
            this.frtxtName.Properties.MaxLength = 100;
            this.frtxtName.Size = new System.Drawing.Size(328, 20);
            this.frtxtName.TabIndex = 1;
            // 
            // frtxtSymbol
            // 
            this.frtxtSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtSymbol.Location = new System.Drawing.Point(64, 17);
            this.frtxtSymbol.Name = "frtxtSymbol";
            this.frtxtSymbol.Properties.Mask.EditMask = "(\\p{Lu}|\\d|\\-|\\_|\\.|\\\\)+";
            this.frtxtSymbol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.frtxtSymbol.Properties.MaxLength = 30;
            this.frtxtSymbol.Size = new System.Drawing.Size(328, 20);
            this.frtxtSymbol.TabIndex = 0;
            // 
            // Frm_Attribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 501);
            this.Controls.Add(this.groupControl1);
            this.Name = "Frm_Attribute";
            this.Text = "Atrybut użytkowników";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSymbol.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BaseTextEdit.View.Cl_NameTextEdit frtxtName;
        private BaseTextEdit.View.Cl_SymbolTextEdit frtxtSymbol;
        private DevExpress.XtraEditors.MemoEdit frtxtDesc;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private AttributeValue.View.UC_AttributeValues vruValues;
    }
}
