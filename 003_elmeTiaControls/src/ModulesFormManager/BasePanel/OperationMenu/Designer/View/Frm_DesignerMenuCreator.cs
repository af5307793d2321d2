/*
 * Dialog opened from the operation menu's smart tag. It holds a DevExpress property grid whose
 * selected object is the form itself, so the grid lists the dialog's own properties.
 */
using System.ComponentModel;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer.View
{
    public class Frm_DesignerMenuCreator : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;

        public Frm_DesignerMenuCreator()
        {
            InitializeComponent();
        }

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
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Location = new System.Drawing.Point(81, 62);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.SelectedObject = this;
            this.propertyGridControl1.Size = new System.Drawing.Size(268, 347);
            this.propertyGridControl1.TabIndex = 0;
            // 
            // Frm_DesignerMenuCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 452);
            this.Controls.Add(this.propertyGridControl1);
            this.Name = "Frm_DesignerMenuCreator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konfiguracja menu";
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
