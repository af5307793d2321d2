/*
 * Month-and-year dialog on Frm_BaseForm with OK and Cancel buttons. The constructor hands the form
 * to ClP_MonthSelect, which fills the month lookup through I_MonthSelect.MonthDataSource. Callers
 * then preset or read back Month and Year.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.PeriodEdit.Business;
using elmeTia.Controls.PeriodEdit.Entity;
using elmeTia.Controls.PeriodEdit.Interface;
using elmeTia.Controls.PeriodEdit.Presenter;

namespace elmeTia.Controls.PeriodEdit.View
{
    /// <summary>
    /// Dialog for picking a month and a year.
    /// </summary>
    public class Frm_MonthSelect : Frm_BaseForm, I_MonthSelect
    {
        public Frm_MonthSelect()
        {
            InitializeComponent();
            ChangeButtonsMode(E_ButtonsMode.OkAndCancel);
            // Runs after InitializeComponent because filling needs frintMonth to exist. The
            // presenter is not kept, since it is only used for this one fill.
            new ClP_MonthSelect(this).FillView();
        }

        List<ClE_Month> I_MonthSelect.MonthDataSource { set { frintMonth.Properties.DataSource = value; } }

        public int Month
        {
            // Convert.ToInt32 turns a null EditValue into 0, so with nothing chosen Month reads 0.
            get { return Convert.ToInt32(frintMonth.EditValue); }
            set { frintMonth.EditValue = value; }
        }

        public string MonthName
        {
            // Looks the name up in a fresh list on each read. If no entry has the current Month as
            // its Id, First throws.
            get { return ClM_MonthSelect.GetMonthsList().First(m => m.Id == Month).Name; }
        }

        public int Year
        {
            // The spin editor limits the value to the 1900–9998 range set in InitializeComponent.
            get { return Convert.ToInt32(frintYear.Value); }
            set { frintYear.Value = value; }
        }

        private LookUpEdit frintMonth;
        private SpinEdit frintYear;

        private void InitializeComponent()
        {
            this.frintMonth = new LookUpEdit();
            this.frintYear = new SpinEdit();
            this.SuspendLayout();
            // 
            // frintMonth
            // 
            this.frintMonth.Location = new Point(12, 12);
            this.frintMonth.Name = "frintMonth";
            this.frintMonth.Properties.DisplayMember = "Name";
            this.frintMonth.Properties.ValueMember = "Id";
            this.frintMonth.Size = new Size(150, 20);
            this.frintMonth.TabIndex = 0;
            // 
            // frintYear
            // 
            this.frintYear.Location = new Point(168, 12);
            this.frintYear.Name = "frintYear";
            this.frintYear.Properties.MinValue = 1900;
            this.frintYear.Properties.MaxValue = 9998;
            this.frintYear.Size = new Size(104, 20);
            this.frintYear.TabIndex = 1;
            // 
            // Frm_MonthSelect
            // 
            this.ClientSize = new Size(284, 77);
            this.Controls.Add(this.frintMonth);
            this.Controls.Add(this.frintYear);
            this.Name = "Frm_MonthSelect";
            this.Text = "Wybierz miesiąc";
            this.btnSave.Location = new Point(116, 44);
            this.btnCancel.Location = new Point(197, 44);
            this.ResumeLayout(false);
        }
    }
}
