using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.View
{
    partial class UC_DeliveryPointList
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components = null;

        private GridColumn colDocumentNumber;
        private GridColumn colReceivingPoint;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">ustawione na <c>true</c>, jeżeli zarządzany zasób powinien zostać zlikwidowany; w przeciwnym wypadku <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivingPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)(this.grcGridControl)).BeginInit();
            ((ISupportInitialize)(this.grvGridView)).BeginInit();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            ((Control)(this.layoutControl)).SuspendLayout();
            ((ISupportInitialize)(this.layAdd)).BeginInit();
            ((ISupportInitialize)(this.layEdit)).BeginInit();
            ((ISupportInitialize)(this.layRemove)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.MainBindingSource)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.frmBarManager)).BeginInit();
            SuspendLayout();
            // 
            // grcGridControl
            // 
            ((Control) (this.grcGridControl)).Size = new Size(476, 433);
            // 
            // grvGridView
            // 
            this.grvGridView.Appearance.GroupRow.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.grvGridView.Appearance.GroupRow.Options.UseFont = true;
            ((GridView)(this.grvGridView)).Columns.AddRange(new []
                                                                {
                                                                    this.colDocumentNumber,
                                                                    this.colReceivingPoint
                                                                });
            this.grvGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvGridView.OptionsBehavior.AutoExpandAllGroups = true;
            ((GridView)(this.grvGridView)).OptionsBehavior.Editable = false;
            ((GridView)(this.grvGridView)).OptionsBehavior.FocusLeaveOnTab = true;
            this.grvGridView.OptionsCustomization.AllowGroup = false;
            this.grvGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvGridView.OptionsMenu.EnableColumnMenu = false;
            this.grvGridView.OptionsMenu.EnableFooterMenu = false;
            this.grvGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DefaultBoolean.True;
            this.grvGridView.OptionsView.ShowAutoFilterRow = true;
            this.grvGridView.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl
            // 
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new Rectangle(2204, -11, 250, 350);
            ((Control) (this.layoutControl)).Controls.SetChildIndex((Control) (this.btnAdd), 0);
            ((Control) (this.layoutControl)).Controls.SetChildIndex((Control) (this.btnEdit), 0);
            ((Control) (this.layoutControl)).Controls.SetChildIndex((Control) (this.btnRemove), 0);
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = ((object)(typeof(Entity.ClE_DocumentReceivingPoint)));
            // 
            // frmToolboxTop
            // 
            this.frmToolboxTop.OptionsBar.AllowQuickCustomization = false;
            this.frmToolboxTop.OptionsBar.DrawDragBorder = false;
            this.frmToolboxTop.OptionsBar.UseWholeRow = true;
            // 
            // colDocumentNumber
            // 
            this.colDocumentNumber.Caption = "Numer dokumentu";
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.Visible = true;
            this.colDocumentNumber.VisibleIndex = 0;
            // 
            // colReceivingPoint
            // 
            this.colReceivingPoint.Caption = "Punkt dostarczenia przesyłki";
            this.colReceivingPoint.FieldName = "ReceivingPoint";
            this.colReceivingPoint.Name = "colReceivingPoint";
            this.colReceivingPoint.Visible = true;
            this.colReceivingPoint.VisibleIndex = 1;
            // 
            // UC_DeliveryPointList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            FullGrid = true;
            Name = "UC_DeliveryPointList";
            ((ISupportInitialize)(this.grcGridControl)).EndInit();
            ((ISupportInitialize)(this.grvGridView)).EndInit();
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            ((Control)(this.layoutControl)).ResumeLayout(false);
            ((ISupportInitialize)(this.layAdd)).EndInit();
            ((ISupportInitialize)(this.layEdit)).EndInit();
            ((ISupportInitialize)(this.layRemove)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.MainBindingSource)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.frmBarManager)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
