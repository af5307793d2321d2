/*
 * Window of ClP_Summary, which drives it through I_SummaryView. It shows Cl_SummaryInfo rows, four
 * count labels, a progress bar and a hidden time-left label. Most setters marshal their change
 * through InvokeOnUiThread, so they may be called off the UI thread. BlockClose disables Cancel
 * and makes OnClosing refuse while set. CreateProgress sets the range that later Progress values
 * fall in. ShowLoader shows the window modally, and CloseView closes it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.Summary.Interface;
using elmeTia.Controls.Summary.Presenter;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.Summary.View
{
    /// <summary>
    /// Window of Cl_Summary: the result list, the totals, the progress bar and the estimated time
    /// left. It cannot be closed while the batch runs.
    /// </summary>
    public class Frm_Summary : Frm_BaseForm, I_SummaryView
    {
        private readonly I_Common vrcCommon;
        /// <summary>
        /// Read by OnClosing; stays true from BlockClose(true) until BlockClose(false).
        /// </summary>
        private bool vrcBlockClose;

        public Frm_Summary(I_Common vrpCommon)
        {
            vrcCommon = vrpCommon;
            InitializeComponent();
            // Starts with only the close button; the Save button is shown later through
            // GenerateReport.
            ChangeButtonsMode(E_ButtonsMode.CloseOnly);
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_Summary(this, vrcCommon);
        }

        protected override bool OnClosing()
        {
            // While blocked, returns false without consulting the base OnClosing; otherwise the
            // base decides.
            return !vrcBlockClose && base.OnClosing();
        }

        /// <summary>
        /// Prints the result list.
        /// </summary>
        protected override void Save()
        {
            // Save opens the grid's DevExpress print preview instead of writing data.
            vruSummaryList.GridControl.ShowPrintPreview();
        }

        public void BlockClose(bool vrpBlock)
        {
            // The flag changes at once on the calling thread; only the button state is marshalled
            // to the UI thread.
            vrcBlockClose = vrpBlock;
            InvokeOnUiThread(() => btnCancel.Enabled = !vrpBlock);
        }

        /// <summary>
        /// Setter-only; the value is appended to the label text, so "12" shows as "Wszystkie: 12".
        /// The other count setters follow the same pattern.
        /// </summary>
        public string Quantity { set { InvokeOnUiThread(() => lblQuantity.Text = "Wszystkie: " + value); } }

        public string QuantityOk { set { InvokeOnUiThread(() => lblQuantityOk.Text = "Poprawne: " + value); } }

        public string QuantityWarning { set { InvokeOnUiThread(() => lblQuantityWarning.Text = "Ostrzeżenia: " + value); } }

        public string QuantityError { set { InvokeOnUiThread(() => lblQuantityError.Text = "Błędy: " + value); } }

        public string TimeLeft { set { InvokeOnUiThread(() => lblTimeLeft.Text = "Pozostało: " + value); } }

        public bool GenerateReport
        {
            set
            {
                InvokeOnUiThread(() =>
                {
                    btnSave.Visible = value;
                    // The caption is set on every call, whether the button is being shown or
                    // hidden.
                    btnSave.Text = "Raport";
                });
            }
        }

        public bool FilterRowVisible { set { InvokeOnUiThread(() => vruSummaryList.GridView.OptionsView.ShowAutoFilterRow = value); } }

        public ICollection<Cl_SummaryInfo> DataSource
        {
            get { return vruSummaryList.DataSource; }
            // Assigned directly, without InvokeOnUiThread; RefreshDataSource makes the grid redraw
            // changes to rows already in the bound collection.
            set { vruSummaryList.DataSource = value; }
        }

        public string ColumnObjectCaption { set { InvokeOnUiThread(() => vruSummaryList.ColumnObjectCaption = value); } }

        public int Progress
        {
            // The getter reads the control directly on the calling thread.
            get { return progressBar.Position; }
            set { InvokeOnUiThread(() => progressBar.Position = value); }
        }

        public void RefreshDataSource()
        {
            InvokeOnUiThread(() => vruSummaryList.GridControl.RefreshDataSource());
        }

        /// <summary>
        /// Values given to Progress are relative to this range: with 0 to 200, a position of 50
        /// fills a quarter of the bar.
        /// </summary>
        public void CreateProgress(int vrpMinimum, int vrpMaximum)
        {
            InvokeOnUiThread(() =>
            {
                progressBar.Properties.Minimum = vrpMinimum;
                progressBar.Properties.Maximum = vrpMaximum;
            });
        }

        public void ShowETAControls()
        {
            // The label starts hidden in InitializeComponent and is only ever shown, never hidden
            // again.
            InvokeOnUiThread(() => lblTimeLeft.Visible = true);
        }

        /// <summary>
        /// ShowDialog blocks the calling thread until the window is closed.
        /// </summary>
        public void ShowLoader()
        {
            InvokeOnUiThread(() => ShowDialog());
        }

        public void CloseView()
        {
            // Close is passed as a method group, so the form closes on the UI thread.
            InvokeOnUiThread(Close);
        }

        private UC_SummaryList vruSummaryList;
        private ProgressBarControl progressBar;
        private LabelControl lblQuantity;
        private LabelControl lblQuantityOk;
        private LabelControl lblQuantityWarning;
        private LabelControl lblQuantityError;
        private LabelControl lblTimeLeft;

        private void InitializeComponent()
        {
            this.vruSummaryList = new UC_SummaryList();
            this.progressBar = new ProgressBarControl();
            this.lblQuantity = new LabelControl();
            this.lblQuantityOk = new LabelControl();
            this.lblQuantityWarning = new LabelControl();
            this.lblQuantityError = new LabelControl();
            this.lblTimeLeft = new LabelControl();
            this.SuspendLayout();
            // 
            // vruSummaryList
            // 
            this.vruSummaryList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vruSummaryList.Location = new Point(4, 4);
            this.vruSummaryList.Name = "vruSummaryList";
            this.vruSummaryList.Size = new Size(576, 330);
            this.vruSummaryList.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.Location = new Point(4, 340);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(576, 18);
            this.progressBar.TabIndex = 1;
            // 
            // labels
            // 
            this.lblQuantity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblQuantity.Location = new Point(6, 366);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantityOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblQuantityOk.Location = new Point(106, 366);
            this.lblQuantityOk.Name = "lblQuantityOk";
            this.lblQuantityWarning.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblQuantityWarning.Location = new Point(206, 366);
            this.lblQuantityWarning.Name = "lblQuantityWarning";
            this.lblQuantityError.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblQuantityError.Location = new Point(306, 366);
            this.lblQuantityError.Name = "lblQuantityError";
            this.lblTimeLeft.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTimeLeft.Location = new Point(6, 386);
            this.lblTimeLeft.Name = "lblTimeLeft";
            this.lblTimeLeft.Visible = false;
            // 
            // btnSave, btnCancel
            // 
            this.btnSave.Location = new Point(424, 384);
            this.btnCancel.Location = new Point(505, 384);
            // 
            // Frm_Summary
            // 
            this.ClientSize = new Size(584, 411);
            this.Controls.Add(this.vruSummaryList);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.lblQuantityOk);
            this.Controls.Add(this.lblQuantityWarning);
            this.Controls.Add(this.lblQuantityError);
            this.Controls.Add(this.lblTimeLeft);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimumSize = new Size(500, 300);
            this.Name = "Frm_Summary";
            this.Text = "Podsumowanie";
            this.ResumeLayout(false);
        }
    }
}
