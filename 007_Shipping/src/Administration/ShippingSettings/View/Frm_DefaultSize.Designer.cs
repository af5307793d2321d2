namespace Shipping.Administration.ShippingSettings.View
{
    partial class Frm_DefaultSize
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vruDefaultSizes = new Shipping.Administration.ShippingSettings.View.UC_DefaultSize();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(263, 154);
            this.btnSave.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(344, 154);
            this.btnCancel.TabIndex = 2;
            // 
            // vruDefaultSizes
            // 
            this.vruDefaultSizes.Default = false;
            this.vruDefaultSizes.Length = null;
            this.vruDefaultSizes.Location = new System.Drawing.Point(4, 4);
            this.vruDefaultSizes.Margin = new System.Windows.Forms.Padding(0);
            this.vruDefaultSizes.Name = "vruDefaultSizes";
            this.vruDefaultSizes.ParcelDescription = "";
            this.vruDefaultSizes.ParcelHeight = null;
            this.vruDefaultSizes.Size = new System.Drawing.Size(418, 140);
            this.vruDefaultSizes.TabIndex = 0;
            this.vruDefaultSizes.Weight = null;
            this.vruDefaultSizes.Width = null;
            // 
            // Frm_DefaultSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 184);
            this.Controls.Add(this.vruDefaultSizes);
            this.Name = "Frm_DefaultSize";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Domyślne rozmiary paczki";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.vruDefaultSizes, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private UC_DefaultSize vruDefaultSizes;
    }
}
