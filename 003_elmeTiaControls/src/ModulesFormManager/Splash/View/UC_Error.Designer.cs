using elmeTia.Controls.Touch.View;

namespace elmeTia.Controls.ModulesFormManager.Splash.View
{
    public partial class UC_Error
    {
        private System.ComponentModel.IContainer components = null;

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
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.frtxtText = new System.Windows.Forms.Label();
            this.btnExit = new Cl_TileGroupRobotoComponent();
            this.btnBack = new Cl_TileGroupRobotoComponent();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.frtxtText);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(410, 142);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // frtxtText
            // 
            this.frtxtText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtText.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.frtxtText.Location = new System.Drawing.Point(0, 0);
            this.frtxtText.MinimumSize = new System.Drawing.Size(0, 100);
            this.frtxtText.Name = "frtxtText";
            this.frtxtText.Size = new System.Drawing.Size(410, 142);
            this.frtxtText.TabIndex = 0;
            this.frtxtText.Text = "label1";
            this.frtxtText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.frtxtText.UseCompatibleTextRendering = true;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(114)))), ((int)(((byte)(171)))));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnExit.GroupText = "wyjdź";
            this.btnExit.Icon = global::elmeTia.Controls.Properties.Resources.icon_wyjscie;
            this.btnExit.Location = new System.Drawing.Point(0, 159);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 33);
            this.btnExit.TabIndex = 1;
            this.btnExit.TileClick += new TileClickEventHandle(this.btnExit_TileClick);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(128)))), ((int)(((byte)(136)))));
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnBack.GroupText = "powrót";
            this.btnBack.Icon = global::elmeTia.Controls.Properties.Resources.icon_powrot;
            this.btnBack.Location = new System.Drawing.Point(303, 159);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(107, 33);
            this.btnBack.TabIndex = 2;
            this.btnBack.TileClick += new TileClickEventHandle(this.btnBack_TileClick);
            // 
            // UC_Error
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "UC_Error";
            this.Size = new System.Drawing.Size(410, 192);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        protected Cl_TileGroupRobotoComponent btnExit;
        protected Cl_TileGroupRobotoComponent btnBack;
        protected System.Windows.Forms.Label frtxtText;
    }
}
