/*
 * A read-only grid of ClE_ShipmentTemplateData rows that shows the template name, courier and
 * parcel type, with the Id column defined but hidden. It implements I_ShimpentTemplate and creates
 * its own ClP_ShipmentTemplateList presenter. Its rows come only from what a caller assigns to
 * DataSource, which reads and writes MainBindingSource.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.SearchLookUpEdit;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using Shipping.Context;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Entity;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Presenter;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Model;

namespace Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.View
{
    public class UC_ShipmentTemplateList : UC_BaseList, I_ShimpentTemplate
    {
        private IContainer components;
        private GridColumn colId;
        private GridColumn colName;
        private GridColumn colCourierType;
        private GridColumn colParcelType;

        public UC_ShipmentTemplateList()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            // Passes this control to the presenter as its view.
            return new ClP_ShipmentTemplateList(this);
        }

        public ICollection<ClE_ShipmentTemplateData> DataSource
        {
            // Returns null when the bound object is not an ICollection of
            // ClE_ShipmentTemplateData, such as the design-time type binding.
            get { return MainBindingSource.DataSource as ICollection<ClE_ShipmentTemplateData>; }
            // Any collection can be bound; the grid columns bind by field name to Id, Name,
            // CourierType and ParcelTypeName.
            set { MainBindingSource.DataSource = value; }
        }

        private ClP_ShipmentTemplateList Presenter
        {
            // Returns null if PresenterBase is of another type.
            get { return PresenterBase as ClP_ShipmentTemplateList; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source starts bound to the row type, and the grid is set up as non-editable
        /// with grouping off and an auto-filter row shown. The courier column binds to the
        /// CourierType enum, not to CourierTypeName.
        /// </summary>
        private void InitializeComponent()
        {
            this.colId = new GridColumn();
            this.colName = new GridColumn();
            this.colCourierType = new GridColumn();
            this.colParcelType = new GridColumn();
            ((ISupportInitialize)(this.grcGridControl)).BeginInit();
            ((ISupportInitialize)(this.grvGridView)).BeginInit();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)(this.layAdd)).BeginInit();
            ((ISupportInitialize)(this.layEdit)).BeginInit();
            ((ISupportInitialize)(this.layRemove)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.MainBindingSource)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.frmBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // grvGridView
            // 
            this.grvGridView.Appearance.GroupRow.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.grvGridView.Appearance.GroupRow.Options.UseFont = true;
            this.grvGridView.Columns.AddRange(new GridColumn[] {
            this.colId,
            this.colName,
            this.colCourierType,
            this.colParcelType});
            this.grvGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvGridView.OptionsBehavior.Editable = false;
            this.grvGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvGridView.OptionsCustomization.AllowGroup = false;
            this.grvGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvGridView.OptionsMenu.EnableColumnMenu = false;
            this.grvGridView.OptionsMenu.EnableFooterMenu = false;
            this.grvGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.grvGridView.OptionsView.ShowAutoFilterRow = true;
            this.grvGridView.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl
            // 
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(2204, -11, 250, 350);
            this.layoutControl.Controls.SetChildIndex(this.btnAdd, 0);
            this.layoutControl.Controls.SetChildIndex(this.btnEdit, 0);
            this.layoutControl.Controls.SetChildIndex(this.btnRemove, 0);
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = typeof(ClE_ShipmentTemplateData);
            // 
            // frmToolboxTop
            // 
            this.frmToolboxTop.OptionsBar.AllowQuickCustomization = false;
            this.frmToolboxTop.OptionsBar.DrawDragBorder = false;
            this.frmToolboxTop.OptionsBar.UseWholeRow = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa szablonu";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colCourierType
            // 
            this.colCourierType.Caption = "Kurier";
            this.colCourierType.FieldName = "CourierType";
            this.colCourierType.Name = "colCourierType";
            this.colCourierType.Visible = true;
            this.colCourierType.VisibleIndex = 1;
            // 
            // colParcelType
            // 
            this.colParcelType.Caption = "Typ przesyłki";
            this.colParcelType.FieldName = "ParcelTypeName";
            this.colParcelType.Name = "colParcelType";
            this.colParcelType.Visible = true;
            this.colParcelType.VisibleIndex = 2;
            // 
            // UC_ShipmentTemplateList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "UC_ShipmentTemplateList";
            ((ISupportInitialize)(this.grcGridControl)).EndInit();
            ((ISupportInitialize)(this.grvGridView)).EndInit();
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.layAdd)).EndInit();
            ((ISupportInitialize)(this.layEdit)).EndInit();
            ((ISupportInitialize)(this.layRemove)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.MainBindingSource)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.frmBarManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
