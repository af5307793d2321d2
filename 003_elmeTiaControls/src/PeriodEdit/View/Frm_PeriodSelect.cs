/*
 * Date-range dialog on Frm_BaseForm with OK and Cancel buttons. Callers preset and read back
 * PeriodFrom and PeriodTo, which map directly onto the two date editors.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.PeriodEdit.Interface;

namespace elmeTia.Controls.PeriodEdit.View
{
    /// <summary>
    /// Dialog for picking a date range.
    /// </summary>
    public class Frm_PeriodSelect : Frm_BaseForm, I_PeriodSelect
    {
        public Frm_PeriodSelect()
        {
            InitializeComponent();
            // Runs after InitializeComponent, where the inherited btnSave and btnCancel are
            // positioned for this smaller window.
            ChangeButtonsMode(E_ButtonsMode.OkAndCancel);
        }

        public DateTime PeriodFrom
        {
            get { return frdatFrom.DateTime; }
            set { frdatFrom.DateTime = value; }
        }

        public DateTime PeriodTo
        {
            get { return frdatTo.DateTime; }
            set { frdatTo.DateTime = value; }
        }

        private DateEdit frdatFrom;
        private DateEdit frdatTo;
        private LabelControl labelControl1;
        private LabelControl labelControl2;

        private void InitializeComponent()
        {
            this.frdatFrom = new DateEdit();
            this.frdatTo = new DateEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Od:";
            // 
            // frdatFrom
            // 
            this.frdatFrom.Location = new Point(40, 12);
            this.frdatFrom.Name = "frdatFrom";
            this.frdatFrom.Size = new Size(100, 20);
            this.frdatFrom.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(148, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Do:";
            // 
            // frdatTo
            // 
            this.frdatTo.Location = new Point(172, 12);
            this.frdatTo.Name = "frdatTo";
            this.frdatTo.Size = new Size(100, 20);
            this.frdatTo.TabIndex = 1;
            // 
            // Frm_PeriodSelect
            // 
            this.ClientSize = new Size(284, 77);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.frdatFrom);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.frdatTo);
            this.Name = "Frm_PeriodSelect";
            this.Text = "Wybierz okres";
            this.btnSave.Location = new Point(116, 44);
            this.btnCancel.Location = new Point(197, 44);
            this.ResumeLayout(false);
        }
    }
}
