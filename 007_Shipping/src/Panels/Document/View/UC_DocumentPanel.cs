/*
 * Windows Forms view for the document presenter. Two date editors bound the period, and a
 * read-only, multi-select grid shows the documents through a binding source. On load the presenter
 * fills the status lookup first and the list second. Any later change of either date reloads the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.ModulesFormManager.BasePanel.Presenter;
using elmeTia.Controls.ModulesFormManager.BasePanel.View;
using elmeTia.Utilities;
using Shipping.Context;
using Shipping.Panels.Document.Interface;
using Shipping.Panels.Document.Presenter;

namespace Shipping.Panels.Document.View
{
    /// <summary>
    /// Panel listing the documents of a period with their shipments.
    /// </summary>
    public class UC_DocumentPanel : UC_BasePanel, I_DocumentPanel
    {
        private DateEdit frdatPeriodFrom;
        private DateEdit frdatPeriodTo;
        private GridControl grcDocuments;
        private GridView grvDocuments;
        private System.Windows.Forms.BindingSource bsDocuments;
        private RepositoryItemLookUpEdit rilStatus;

        public UC_DocumentPanel()
        {
            InitializeComponent();
        }

        protected override ClP_BasePanel CreatePresenter()
        {
            return new ClP_DocumentPanel(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in design mode, so the designer never calls the presenter.
            if (!DesignMode)
            {
                // Statuses load before the list, so the lookup already holds its values when the
                // rows arrive.
                Presenter.LoadDocumentStatuses();
                LoadDataSource();
            }
        }

        private ClP_DocumentPanel Presenter
        {
            get { return (ClP_DocumentPanel)vrcPresenter; }
        }

        private void frdatPeriod_EditValueChanged(object sender, EventArgs e)
        {
            RefreshDataSource();
        }

        #region I_DocumentPanel

        public IEnumerable<ShipmentsDocumentLink> DataSource
        {
            get { return bsDocuments.DataSource as IEnumerable<ShipmentsDocumentLink>; }
            // The assignment goes through InvokeOnUiThreadIfRequired, so a list set from another
            // thread is bound on the UI thread.
            set { this.InvokeOnUiThreadIfRequired(() => bsDocuments.DataSource = value); }
        }

        public IEnumerable<ShipmentsDocumentLink> SelectedObjects
        {
            // Row handles are mapped to rows. OfType drops anything that is not a
            // ShipmentsDocumentLink, such as null, and ToList fixes the result.
            get { return grvDocuments.GetSelectedRows().Select(x => grvDocuments.GetRow(x)).OfType<ShipmentsDocumentLink>().ToList(); }
        }

        public IEnumerable<tb_dic_Value> StatusDataSource
        {
            get { return rilStatus.DataSource as IEnumerable<tb_dic_Value>; }
            set { rilStatus.DataSource = value; }
        }

        public DateTime PeriodFrom
        {
            get { return frdatPeriodFrom.DateTime.Date; }
        }

        public DateTime PeriodTo
        {
            // A chosen day D becomes D+1 at midnight minus one tick, which is D 23:59:59.9999999,
            // so the whole last day falls inside the period.
            get { return frdatPeriodTo.DateTime.Date.AddDays(1).AddTicks(-1); }
        }

        #endregion I_DocumentPanel

        /// <summary>
        /// The default period is the last seven days through today. Each DateTime is set before its
        /// EditValueChanged handler is attached, so building the form does not trigger a reload.
        /// </summary>
        private void InitializeComponent()
        {
            this.frdatPeriodFrom = new DateEdit();
            this.frdatPeriodTo = new DateEdit();
            this.grcDocuments = new GridControl();
            this.grvDocuments = new GridView();
            this.bsDocuments = new System.Windows.Forms.BindingSource();
            this.rilStatus = new RepositoryItemLookUpEdit { DisplayMember = "xv_name", ValueMember = "xv_obid" };
            this.SuspendLayout();
            // 
            // frdatPeriodFrom, frdatPeriodTo
            // 
            this.frdatPeriodFrom.Location = new System.Drawing.Point(152, 6);
            this.frdatPeriodFrom.Name = "frdatPeriodFrom";
            this.frdatPeriodFrom.Size = new System.Drawing.Size(100, 20);
            this.frdatPeriodFrom.DateTime = DateTime.Today.AddDays(-7);
            this.frdatPeriodFrom.EditValueChanged += new EventHandler(this.frdatPeriod_EditValueChanged);
            this.frdatPeriodTo.Location = new System.Drawing.Point(258, 6);
            this.frdatPeriodTo.Name = "frdatPeriodTo";
            this.frdatPeriodTo.Size = new System.Drawing.Size(100, 20);
            this.frdatPeriodTo.DateTime = DateTime.Today;
            this.frdatPeriodTo.EditValueChanged += new EventHandler(this.frdatPeriod_EditValueChanged);
            // 
            // grcDocuments
            // 
            this.grcDocuments.DataSource = this.bsDocuments;
            this.grcDocuments.Location = new System.Drawing.Point(152, 32);
            this.grcDocuments.MainView = this.grvDocuments;
            this.grcDocuments.Name = "grcDocuments";
            this.grcDocuments.Size = new System.Drawing.Size(640, 400);
            this.grcDocuments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grcDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvDocuments });
            // 
            // grvDocuments
            // 
            this.grvDocuments.GridControl = this.grcDocuments;
            this.grvDocuments.OptionsBehavior.Editable = false;
            this.grvDocuments.OptionsSelection.MultiSelect = true;
            this.grvDocuments.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Dokument", FieldName = "documentnumber", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Kontrahent", FieldName = "customername", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Status", FieldName = "shipmentcreated", Visible = true, VisibleIndex = 2, ColumnEdit = this.rilStatus },
                new GridColumn { Caption = "Data utworzenia", FieldName = "createdate", Visible = true, VisibleIndex = 3 }
            });
            // 
            // UC_DocumentPanel
            // 
            this.Controls.Add(this.frdatPeriodFrom);
            this.Controls.Add(this.frdatPeriodTo);
            this.Controls.Add(this.grcDocuments);
            this.Name = "UC_DocumentPanel";
            this.Size = new System.Drawing.Size(800, 440);
            this.ResumeLayout(false);
        }
    }
}
