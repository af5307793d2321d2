using elmeTia.Controls.ViewControl.View;

namespace elmeTia.Controls.ViewControl.View
{
    partial class Frm_ViewGrid
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
            this.grcGrid = new Cl_ViewGrid();
            this.grvGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.frmGridPanel)).BeginInit();
            this.frmGridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcWariant)).BeginInit();
            this.grcWariant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCheckColumnsAutoWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCheckFooterMenu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAllowColumnMoving.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowAutoFilterRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAutoExpandAllRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowGroupedColumns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowColumnMenu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAllowSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowGroupPanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // frmGridPanel
            // 
            this.frmGridPanel.Controls.Add(this.grcGrid);
            // 
            // grcGrid
            // 
            this.grcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGrid.IsRestored = false;
            this.grcGrid.IsViewControl = false;
            this.grcGrid.Location = new System.Drawing.Point(2, 2);
            this.grcGrid.MainView = this.grvGrid;
            this.grcGrid.Name = "grcGrid";
            this.grcGrid.ProgramId = 0;
            this.grcGrid.Size = new System.Drawing.Size(805, 179);
            this.grcGrid.TabIndex = 0;
            this.grcGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGrid});
            // 
            // grvGrid
            // 
            this.grvGrid.GridControl = this.grcGrid;
            this.grvGrid.Name = "grvGrid";
            // 
            // Frm_GridControlVariant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 425);
            this.Name = "Frm_GridControlVariant";
            ((System.ComponentModel.ISupportInitialize)(this.frmGridPanel)).EndInit();
            this.frmGridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcWariant)).EndInit();
            this.grcWariant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frbitCheckColumnsAutoWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCheckFooterMenu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowFooter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAllowColumnMoving.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowAutoFilterRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAutoExpandAllRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowGroupedColumns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowColumnMenu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAllowSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowGroupPanel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Cl_ViewGrid grcGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGrid;
    }
}
