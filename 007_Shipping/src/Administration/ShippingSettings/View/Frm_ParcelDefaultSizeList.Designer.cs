namespace Shipping.Administration.ShippingSettings.View
{
    partial class Frm_ParcelDefaultSizeList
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl.Size = new System.Drawing.Size(586, 482);
            // 
            // vruList
            // 
            this.vruList.AutoScroll = true;
            this.vruList.AutoSize = true;
            this.vruList.Dock = System.Windows.Forms.DockStyle.None;
            this.vruList.Location = new System.Drawing.Point(0, 0);
            this.vruList.Margin = new System.Windows.Forms.Padding(0);
            this.vruList.Size = new System.Drawing.Size(586, 482);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(431, 496);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(512, 496);
            // 
            // Frm_ParcelDefaultSizeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 526);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(475, 465);
            this.Name = "Frm_ParcelDefaultSizeList";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Lista zdefiniowanych rozmiarów paczek";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
