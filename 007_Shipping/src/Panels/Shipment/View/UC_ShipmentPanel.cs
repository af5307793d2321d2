/*
 * Windows Forms view for the shipment presenter. Two date editors bound the period, and a
 * read-only, multi-select grid shows shipment view models through a binding source. Courier and
 * status columns show names through lookup editors keyed on xv_obid. On load both lookups are
 * filled before the list, and a change of either date reloads it. The presenter can read one
 * focused shipment or all selected ones.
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
using Shipping.Panels.Shipment.Interface;
using Shipping.Panels.Shipment.Presenter;

namespace Shipping.Panels.Shipment.View
{
    /// <summary>
    /// Panel listing the shipments created in a period, with the shipment operations menu.
    /// </summary>
    public class UC_ShipmentPanel : UC_BasePanel, I_ShipmentPanel
    {
        private DateEdit frdatPeriodFrom;
        private DateEdit frdatPeriodTo;
        private GridControl grcShipments;
        private GridView grvShipments;
        private System.Windows.Forms.BindingSource bsShipments;
        private RepositoryItemLookUpEdit rilStatus;
        private RepositoryItemLookUpEdit rilCourier;

        public UC_ShipmentPanel()
        {
            InitializeComponent();
        }

        protected override ClP_BasePanel CreatePresenter()
        {
            return new ClP_ShipmentPanel(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                // Both lookups load before the list, so their values are present when the rows
                // arrive.
                Presenter.LoadShipmentStatuses();
                Presenter.LoadCourierDataSource();
                LoadDataSource();
            }
        }

        private ClP_ShipmentPanel Presenter
        {
            get { return (ClP_ShipmentPanel)vrcPresenter; }
        }

        private void frdatPeriod_EditValueChanged(object sender, EventArgs e)
        {
            RefreshDataSource();
        }

        #region I_ShipmentPanel

        public IEnumerable<ClE_ShipmentViewModel> DataSource
        {
            get { return bsShipments.DataSource as IEnumerable<ClE_ShipmentViewModel>; }
            // Bound through InvokeOnUiThreadIfRequired, so a list set from another thread is
            // applied on the UI thread.
            set { this.InvokeOnUiThreadIfRequired(() => bsShipments.DataSource = value); }
        }

        public ClE_ShipmentViewModel SelectedObject
        {
            // Only the focused row, which can differ from the selected rows. The result is null
            // when no row is focused or the row is not a ClE_ShipmentViewModel.
            get { return grvShipments.GetFocusedRow() as ClE_ShipmentViewModel; }
        }

        public IEnumerable<ClE_ShipmentViewModel> SelectedObjects
        {
            // Row handles map to rows; OfType drops rows of other types, such as null, and ToList
            // fixes the result.
            get { return grvShipments.GetSelectedRows().Select(x => grvShipments.GetRow(x)).OfType<ClE_ShipmentViewModel>().ToList(); }
        }

        public IEnumerable<tb_dic_Value> StatusDataSource
        {
            get { return rilStatus.DataSource as IEnumerable<tb_dic_Value>; }
            set { rilStatus.DataSource = value; }
        }

        public IEnumerable<tb_dic_Value> CourierDataSource
        {
            get { return rilCourier.DataSource as IEnumerable<tb_dic_Value>; }
            // Maps the CourierType value of each row, through xv_obid, to the xv_name shown in the
            // Kurier column.
            set { rilCourier.DataSource = value; }
        }

        public DateTime PeriodFrom
        {
            get { return frdatPeriodFrom.DateTime.Date; }
        }

        public DateTime PeriodTo
        {
            // A chosen day D becomes D+1 at midnight minus one tick, so shipments from the whole
            // last day are included.
            get { return frdatPeriodTo.DateTime.Date.AddDays(1).AddTicks(-1); }
        }

        #endregion I_ShipmentPanel

        /// <summary>
        /// The default period is the last seven days through today. Each DateTime is set before its
        /// handler is attached, so building the control does not trigger a reload.
        /// </summary>
        private void InitializeComponent()
        {
            this.frdatPeriodFrom = new DateEdit();
            this.frdatPeriodTo = new DateEdit();
            this.grcShipments = new GridControl();
            this.grvShipments = new GridView();
            this.bsShipments = new System.Windows.Forms.BindingSource();
            this.rilStatus = new RepositoryItemLookUpEdit { DisplayMember = "xv_name", ValueMember = "xv_obid" };
            this.rilCourier = new RepositoryItemLookUpEdit { DisplayMember = "xv_name", ValueMember = "xv_obid" };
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
            // grcShipments
            // 
            this.grcShipments.DataSource = this.bsShipments;
            this.grcShipments.Location = new System.Drawing.Point(152, 32);
            this.grcShipments.MainView = this.grvShipments;
            this.grcShipments.Name = "grcShipments";
            this.grcShipments.Size = new System.Drawing.Size(640, 400);
            this.grcShipments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grcShipments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvShipments });
            // 
            // grvShipments
            // 
            this.grvShipments.GridControl = this.grcShipments;
            this.grvShipments.OptionsBehavior.Editable = false;
            this.grvShipments.OptionsSelection.MultiSelect = true;
            this.grvShipments.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Numer", FieldName = "FullNumber", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "List przewozowy", FieldName = "WayBillNumber", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Kurier", FieldName = "CourierType", Visible = true, VisibleIndex = 2, ColumnEdit = this.rilCourier },
                new GridColumn { Caption = "Status", FieldName = "StatusId", Visible = true, VisibleIndex = 3, ColumnEdit = this.rilStatus },
                new GridColumn { Caption = "Odbiorca", FieldName = "RecipientName", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "Dokumenty", FieldName = "LinkedDocuments", Visible = true, VisibleIndex = 5 },
                new GridColumn { Caption = "Data utworzenia", FieldName = "DateInsert", Visible = true, VisibleIndex = 6 }
            });
            // 
            // UC_ShipmentPanel
            // 
            this.Controls.Add(this.frdatPeriodFrom);
            this.Controls.Add(this.frdatPeriodTo);
            this.Controls.Add(this.grcShipments);
            this.Name = "UC_ShipmentPanel";
            this.Size = new System.Drawing.Size(800, 440);
            this.ResumeLayout(false);
        }
    }
}
