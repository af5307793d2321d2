/*
 * Provides the form for editing a view variant that shows a pivot grid inside the base form's grid
 * panel. The constructor builds the controls first and then creates a presenter from the default
 * data and the view. The overrides connect the base form's hooks to the pivot grid: opening its
 * field customization window, copying three of its customization options into checkboxes, and
 * exposing it through GridControl.
 */
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Presenter;
using System.ComponentModel;
using System.Windows.Forms;

namespace elmeTia.Controls.ViewControl.View
{
    /// <summary>
    /// Klasa prezentująca formatkę grida PivotGrid.
    /// </summary>
    internal class Frm_ViewPivotGrid : Frm_View
    {
        #region Zmienne

        private IContainer components;
        /// <summary>
        /// Created in InitializeComponent; the GridControl setter can replace it.
        /// </summary>
        private Cl_ViewPivotGrid pgcGrid;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor formatki edycji wariantu widoku PivotGrid.
        /// </summary>
        public Frm_ViewPivotGrid(ClE_View vrpView, DevExpress.Utils.Serializing.ISupportXtraSerializer vrpBaseView, byte[] vrpDefaultData, bool vrpCanEditRange, byte[] vrpDataToLoad) : base(vrpView, vrpBaseView, vrpDefaultData, vrpCanEditRange, vrpDataToLoad)
        {
            // Runs before the presenter is built, so the grid already exists when the presenter is
            // constructed.
            InitializeComponent();
            vrcPresenter = new ClP_ViewPivotGrid(this, vrpDefaultData, vrpView);
        }

        #endregion

        #region Metody prywatne 

        /// <summary>
        /// Metoda wywołująca okienko customizacji kolumn w gridzie.
        /// </summary>
        protected override void ShowColumnCustomizationForm()
        {
            pgcGrid.FieldsCustomization();
        }

        /// <summary>
        /// Metoda która inicjalizuje checkboxy danymi z widoku.
        /// </summary>
        protected override void LoadGridProperties()
        {
            // Only these three checkboxes take values from the grid; the designer code disables
            // most of the other base checkboxes.
            frbitShowColumnMenu.Checked = pgcGrid.OptionsCustomization.AllowCustomizationForm;
            frbitAllowColumnMoving.Checked = pgcGrid.OptionsCustomization.AllowDrag;
            frbitAllowSort.Checked = pgcGrid.OptionsCustomization.AllowSort;
        }

        #endregion

        #region Właściwości 

        /// <summary>
        /// Getter i setter dla kontrolki wywyowlującej grid.
        /// </summary>
        public override Control GridControl
        {
            get { return pgcGrid; }
            // The as cast sets the field to null when the value is not a Cl_ViewPivotGrid.
            set { pgcGrid = value as Cl_ViewPivotGrid; }
        }

        #endregion

        #region Metody Zdarzeń

        /// <summary>
        /// Metoda zwalniająca pamięć po formatce Frm_ViewPivotGrid
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pgcGrid = new Cl_ViewPivotGrid();
            ((ISupportInitialize)frmGridPanel).BeginInit();
            frmGridPanel.SuspendLayout();
            ((ISupportInitialize)grcWariant).BeginInit();
            grcWariant.SuspendLayout();
            ((ISupportInitialize)frbitCheckColumnsAutoWidth.Properties).BeginInit();
            ((ISupportInitialize)frbitCheckFooterMenu.Properties).BeginInit();
            ((ISupportInitialize)frbitShowFooter.Properties).BeginInit();
            ((ISupportInitialize)frbitAllowColumnMoving.Properties).BeginInit();
            ((ISupportInitialize)frbitShowAutoFilterRow.Properties).BeginInit();
            ((ISupportInitialize)frbitAutoExpandAllRows.Properties).BeginInit();
            ((ISupportInitialize)frbitShowGroupedColumns.Properties).BeginInit();
            ((ISupportInitialize)frbitShowColumnMenu.Properties).BeginInit();
            ((ISupportInitialize)frbitAllowSort.Properties).BeginInit();
            ((ISupportInitialize)frbitShowGroupPanel.Properties).BeginInit();
            ((ISupportInitialize)frintRange.Properties).BeginInit();
            ((ISupportInitialize)frtxtNazwa.Properties).BeginInit();
            ((ISupportInitialize)frtxtOpis.Properties).BeginInit();
            ((ISupportInitialize)pgcGrid).BeginInit();
            SuspendLayout();
            // 
            // frmGridPanel
            // 
            frmGridPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            frmGridPanel.Controls.Add(pgcGrid);
            frmGridPanel.Size = new System.Drawing.Size(809, 187);
            // 
            // grcWariant
            // 
            grcWariant.Size = new System.Drawing.Size(819, 308);
            // 
            // frbitCheckColumnsAutoWidth
            // 
            frbitCheckColumnsAutoWidth.Enabled = false;
            // 
            // frbitCheckFooterMenu
            // 
            frbitCheckFooterMenu.Enabled = false;
            // 
            // frbitShowFooter
            // 
            frbitShowFooter.Enabled = false;
            // 
            // frbitAllowColumnMoving
            // 
            frbitAllowColumnMoving.Location = new System.Drawing.Point(328, 30);
            // 
            // frbitShowAutoFilterRow
            // 
            frbitShowAutoFilterRow.Enabled = false;
            // 
            // frbitAutoExpandAllRows
            // 
            frbitAutoExpandAllRows.Enabled = false;
            frbitAutoExpandAllRows.Location = new System.Drawing.Point(493, 60);
            // 
            // frbitShowGroupedColumns
            // 
            frbitShowGroupedColumns.Enabled = false;
            frbitShowGroupedColumns.Location = new System.Drawing.Point(327, 60);
            // 
            // frbitShowColumnMenu
            // 
            frbitShowColumnMenu.Location = new System.Drawing.Point(166, 30);
            // 
            // frbitAllowSort
            // 
            frbitAllowSort.Location = new System.Drawing.Point(20, 30);
            // 
            // frbitShowGroupPanel
            // 
            frbitShowGroupPanel.Enabled = false;
            frbitShowGroupPanel.Location = new System.Drawing.Point(20, 60);
            // 
            // _btnSave
            // 
            btnSave.Location = new System.Drawing.Point(661, 398);
            // 
            // _btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(742, 398);
            // 
            // pgcGrid
            // 
            pgcGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pgcGrid.IsRestored = false;
            pgcGrid.IsViewControl = false;
            pgcGrid.Location = new System.Drawing.Point(2, 2);
            pgcGrid.Name = "pgcGrid";
            pgcGrid.ProgramId = 0;
            pgcGrid.SaveAs = false;
            pgcGrid.Size = new System.Drawing.Size(805, 183);
            pgcGrid.TabIndex = 0;
            // 
            // Frm_ViewPivotGrid
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(829, 429);
            Name = "Frm_ViewPivotGrid";
            ((ISupportInitialize)frmGridPanel).EndInit();
            frmGridPanel.ResumeLayout(false);
            ((ISupportInitialize)grcWariant).EndInit();
            grcWariant.ResumeLayout(false);
            ((ISupportInitialize)frbitCheckColumnsAutoWidth.Properties).EndInit();
            ((ISupportInitialize)frbitCheckFooterMenu.Properties).EndInit();
            ((ISupportInitialize)frbitShowFooter.Properties).EndInit();
            ((ISupportInitialize)frbitAllowColumnMoving.Properties).EndInit();
            ((ISupportInitialize)frbitShowAutoFilterRow.Properties).EndInit();
            ((ISupportInitialize)frbitAutoExpandAllRows.Properties).EndInit();
            ((ISupportInitialize)frbitShowGroupedColumns.Properties).EndInit();
            ((ISupportInitialize)frbitShowColumnMenu.Properties).EndInit();
            ((ISupportInitialize)frbitAllowSort.Properties).EndInit();
            ((ISupportInitialize)frbitShowGroupPanel.Properties).EndInit();
            ((ISupportInitialize)frintRange.Properties).EndInit();
            ((ISupportInitialize)frtxtNazwa.Properties).EndInit();
            ((ISupportInitialize)frtxtOpis.Properties).EndInit();
            ((ISupportInitialize)pgcGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
