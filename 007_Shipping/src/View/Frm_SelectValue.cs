/*
 * Offers given strings in a combo box. OK and Cancel close the form through their DialogResult,
 * and the caller reads SelectedValue after ShowDialog.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Shipping.View
{
    /// <summary>
    /// Asks for one of the given values.
    /// </summary>
    public class Frm_SelectValue : XtraForm
    {
        private ComboBoxEdit frcmbValue;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public Frm_SelectValue(IEnumerable<string> vrpValues)
        {
            InitializeComponent();
            // Items keep the order of the enumeration.
            foreach (string vrlValue in vrpValues)
            {
                frcmbValue.Properties.Items.Add(vrlValue);
            }
        }

        public string SelectedValue
        {
            // Never null: empty string when nothing is chosen.
            get { return frcmbValue.EditValue as string ?? string.Empty; }
        }

        private void InitializeComponent()
        {
            this.frcmbValue = new ComboBoxEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // frcmbValue
            // 
            this.frcmbValue.Location = new System.Drawing.Point(12, 12);
            this.frcmbValue.Name = "frcmbValue";
            this.frcmbValue.Size = new System.Drawing.Size(300, 20);
            this.frcmbValue.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(156, 44);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Anuluj";
            // 
            // Frm_SelectValue
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 79);
            this.Controls.Add(this.frcmbValue);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "Frm_SelectValue";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wybierz wartość";
            this.ResumeLayout(false);
        }
    }
}
