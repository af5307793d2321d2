namespace Shipping.View
{
    partial class UC_Size
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Labelka Waga.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Labelka Wysokość.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Labelka Szerokość.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Labelka Długość.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Control dla długości
        /// </summary>
        protected DevExpress.XtraEditors.CalcEdit frdecLength;
        /// <summary>
        /// Control dla wysokości
        /// </summary>
        protected DevExpress.XtraEditors.CalcEdit frdecHeight;
        /// <summary>
        /// Control dla szerokości
        /// </summary>
        protected DevExpress.XtraEditors.CalcEdit frdecWidth;
        /// <summary>
        /// Control dla wagi
        /// </summary>
        protected DevExpress.XtraEditors.CalcEdit frdecWeight;
        /// <summary>
        /// Grupa control
        /// </summary>
        protected DevExpress.XtraEditors.GroupControl gpcSize;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpcSize = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frdecLength = new DevExpress.XtraEditors.CalcEdit();
            this.frdecHeight = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWidth = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWeight = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSize)).BeginInit();
            this.gpcSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcSize
            // 
            this.gpcSize.Controls.Add(this.labelControl4);
            this.gpcSize.Controls.Add(this.labelControl3);
            this.gpcSize.Controls.Add(this.labelControl2);
            this.gpcSize.Controls.Add(this.labelControl1);
            this.gpcSize.Controls.Add(this.frdecLength);
            this.gpcSize.Controls.Add(this.frdecHeight);
            this.gpcSize.Controls.Add(this.frdecWidth);
            this.gpcSize.Controls.Add(this.frdecWeight);
            this.gpcSize.Location = new System.Drawing.Point(0, 0);
            this.gpcSize.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcSize.Name = "gpcSize";
            this.gpcSize.Size = new System.Drawing.Size(404, 90);
            this.gpcSize.TabIndex = 0;
            this.gpcSize.Text = "Wymiary";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(215, 63);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Waga:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Wysokość:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(215, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Szerokość:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Długość:";
            // 
            // frdecLength
            // 
            this.frdecLength.Location = new System.Drawing.Point(78, 30);
            this.frdecLength.Name = "frdecLength";
            this.frdecLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecLength.Properties.DisplayFormat.FormatString = "f2";
            this.frdecLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.EditFormat.FormatString = "f2";
            this.frdecLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecLength.Properties.Mask.EditMask = "f2";
            this.frdecLength.Properties.MaxLength = 9;
            this.frdecLength.Properties.Precision = 2;
            this.frdecLength.Size = new System.Drawing.Size(111, 20);
            this.frdecLength.TabIndex = 1;
            this.frdecLength.ToolTip = "Długość paczki w centymetrach";
            this.frdecLength.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecLength_EditValueChanging);
            // 
            // frdecHeight
            // 
            this.frdecHeight.Location = new System.Drawing.Point(78, 60);
            this.frdecHeight.Name = "frdecHeight";
            this.frdecHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecHeight.Properties.DisplayFormat.FormatString = "f2";
            this.frdecHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.EditFormat.FormatString = "f2";
            this.frdecHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecHeight.Properties.Mask.EditMask = "f2";
            this.frdecHeight.Properties.MaxLength = 9;
            this.frdecHeight.Properties.Precision = 2;
            this.frdecHeight.Size = new System.Drawing.Size(111, 20);
            this.frdecHeight.TabIndex = 5;
            this.frdecHeight.ToolTip = "Wysokość paczki w centymetrach";
            this.frdecHeight.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecHeight_EditValueChanging);
            // 
            // frdecWidth
            // 
            this.frdecWidth.Location = new System.Drawing.Point(273, 30);
            this.frdecWidth.Name = "frdecWidth";
            this.frdecWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWidth.Properties.DisplayFormat.FormatString = "f2";
            this.frdecWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.EditFormat.FormatString = "f2";
            this.frdecWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWidth.Properties.Mask.EditMask = "f2";
            this.frdecWidth.Properties.MaxLength = 9;
            this.frdecWidth.Properties.Precision = 2;
            this.frdecWidth.Size = new System.Drawing.Size(111, 20);
            this.frdecWidth.TabIndex = 3;
            this.frdecWidth.ToolTip = "Szerokość paczki w centymetrach";
            this.frdecWidth.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecWidth_EditValueChanging);
            // 
            // frdecWeight
            // 
            this.frdecWeight.Location = new System.Drawing.Point(273, 60);
            this.frdecWeight.Name = "frdecWeight";
            this.frdecWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWeight.Properties.DisplayFormat.FormatString = "f3";
            this.frdecWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.EditFormat.FormatString = "f3";
            this.frdecWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWeight.Properties.Mask.EditMask = "f3";
            this.frdecWeight.Properties.MaxLength = 9;
            this.frdecWeight.Properties.Precision = 3;
            this.frdecWeight.Size = new System.Drawing.Size(111, 20);
            this.frdecWeight.TabIndex = 7;
            this.frdecWeight.ToolTip = "Waga paczki w kilogramach";
            this.frdecWeight.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecWeight_EditValueChanging);
            // 
            // UC_Size
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcSize);
            this.Name = "UC_Size";
            this.Size = new System.Drawing.Size(404, 90);
            ((System.ComponentModel.ISupportInitialize)(this.gpcSize)).EndInit();
            this.gpcSize.ResumeLayout(false);
            this.gpcSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWeight.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
