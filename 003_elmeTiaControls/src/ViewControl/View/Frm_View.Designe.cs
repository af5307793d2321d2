/*
 * Builds the layout of the view-definition dialog: name, description and range editors sit above a
 * group box of grid-option check boxes, two buttons and a panel anchored on all sides. Every check
 * box and button in the group is wired to a handler in Frm_View.cs. The range combo holds two
 * fixed items and has text entry disabled, so its selected index is the only value the form reads
 * from it.
 */
namespace elmeTia.Controls.ViewControl.View
{
    partial class Frm_View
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
            // Designer components are released only on an explicit dispose, never on the finalizer
            // path, and base disposal always follows.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.grcWariant = new DevExpress.XtraEditors.GroupControl();
            this.frmGridPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnRestoreDefault = new DevExpress.XtraEditors.SimpleButton();
            this.frbitCheckColumnsAutoWidth = new DevExpress.XtraEditors.CheckEdit();
            this.frbitCheckFooterMenu = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowFooter = new DevExpress.XtraEditors.CheckEdit();
            this.frbitAllowColumnMoving = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowAutoFilterRow = new DevExpress.XtraEditors.CheckEdit();
            this.btnChooseColumns = new DevExpress.XtraEditors.SimpleButton();
            this.frbitAutoExpandAllRows = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowGroupedColumns = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowColumnMenu = new DevExpress.XtraEditors.CheckEdit();
            this.frbitAllowSort = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowGroupPanel = new DevExpress.XtraEditors.CheckEdit();
            this.frintRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtOpis = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grcWariant)).BeginInit();
            this.grcWariant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmGridPanel)).BeginInit();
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
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(656, 390);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(737, 390);
            // 
            // grcWariant
            // 
            this.grcWariant.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grcWariant.Controls.Add(this.frmGridPanel);
            this.grcWariant.Controls.Add(this.btnRestoreDefault);
            this.grcWariant.Controls.Add(this.frbitCheckColumnsAutoWidth);
            this.grcWariant.Controls.Add(this.frbitCheckFooterMenu);
            this.grcWariant.Controls.Add(this.frbitShowFooter);
            this.grcWariant.Controls.Add(this.frbitAllowColumnMoving);
            this.grcWariant.Controls.Add(this.frbitShowAutoFilterRow);
            this.grcWariant.Controls.Add(this.btnChooseColumns);
            this.grcWariant.Controls.Add(this.frbitAutoExpandAllRows);
            this.grcWariant.Controls.Add(this.frbitShowGroupedColumns);
            this.grcWariant.Controls.Add(this.frbitShowColumnMenu);
            this.grcWariant.Controls.Add(this.frbitAllowSort);
            this.grcWariant.Controls.Add(this.frbitShowGroupPanel);
            this.grcWariant.Location = new System.Drawing.Point(5, 80);
            this.grcWariant.Margin = new System.Windows.Forms.Padding(0);
            this.grcWariant.Name = "grcWariant";
            this.grcWariant.Size = new System.Drawing.Size(814, 300);
            this.grcWariant.TabIndex = 7;
            this.grcWariant.Text = "Charakterystyka widoku";
            // 
            // frmGridPanel
            // 
            this.frmGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frmGridPanel.Location = new System.Drawing.Point(5, 116);
            this.frmGridPanel.Name = "frmGridPanel";
            this.frmGridPanel.Size = new System.Drawing.Size(804, 179);
            this.frmGridPanel.TabIndex = 26;
            // 
            // btnRestoreDefault
            // 
            this.btnRestoreDefault.Location = new System.Drawing.Point(15, 85);
            this.btnRestoreDefault.Name = "btnRestoreDefault";
            this.btnRestoreDefault.Size = new System.Drawing.Size(105, 25);
            this.btnRestoreDefault.TabIndex = 25;
            this.btnRestoreDefault.Text = "Przywróć domyślny";
            this.btnRestoreDefault.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // frbitCheckColumnsAutoWidth
            // 
            this.frbitCheckColumnsAutoWidth.Location = new System.Drawing.Point(657, 60);
            this.frbitCheckColumnsAutoWidth.Name = "frbitCheckColumnsAutoWidth";
            this.frbitCheckColumnsAutoWidth.Properties.Caption = "Autodopasowanie kolumn";
            this.frbitCheckColumnsAutoWidth.Size = new System.Drawing.Size(156, 19);
            this.frbitCheckColumnsAutoWidth.TabIndex = 24;
            this.frbitCheckColumnsAutoWidth.CheckedChanged += new System.EventHandler(this.frbitCheckColumnsAutoWidth_CheckedChanged);
            // 
            // frbitCheckFooterMenu
            // 
            this.frbitCheckFooterMenu.Location = new System.Drawing.Point(657, 30);
            this.frbitCheckFooterMenu.Name = "frbitCheckFooterMenu";
            this.frbitCheckFooterMenu.Properties.Caption = "Pokazuj menu stopki";
            this.frbitCheckFooterMenu.Size = new System.Drawing.Size(133, 19);
            this.frbitCheckFooterMenu.TabIndex = 22;
            this.frbitCheckFooterMenu.CheckedChanged += new System.EventHandler(this.frbitCheckFooterMenu_CheckedChanged);
            // 
            // frbitShowFooter
            // 
            this.frbitShowFooter.Location = new System.Drawing.Point(493, 30);
            this.frbitShowFooter.Name = "frbitShowFooter";
            this.frbitShowFooter.Properties.Caption = "Pokaż stopkę";
            this.frbitShowFooter.Size = new System.Drawing.Size(96, 19);
            this.frbitShowFooter.TabIndex = 21;
            this.frbitShowFooter.CheckedChanged += new System.EventHandler(this.frbitShowFooter_CheckedChanged);
            // 
            // frbitAllowColumnMoving
            // 
            this.frbitAllowColumnMoving.Location = new System.Drawing.Point(492, 60);
            this.frbitAllowColumnMoving.Name = "frbitAllowColumnMoving";
            this.frbitAllowColumnMoving.Properties.Caption = "Pozwól przestawiać kolumny";
            this.frbitAllowColumnMoving.Size = new System.Drawing.Size(159, 19);
            this.frbitAllowColumnMoving.TabIndex = 20;
            this.frbitAllowColumnMoving.CheckedChanged += new System.EventHandler(this.frbitAllowColumnMoving_CheckedChanged);
            // 
            // frbitShowAutoFilterRow
            // 
            this.frbitShowAutoFilterRow.Location = new System.Drawing.Point(166, 60);
            this.frbitShowAutoFilterRow.Name = "frbitShowAutoFilterRow";
            this.frbitShowAutoFilterRow.Properties.Caption = "Pokaż wiersz filtrowania";
            this.frbitShowAutoFilterRow.Size = new System.Drawing.Size(140, 19);
            this.frbitShowAutoFilterRow.TabIndex = 18;
            this.frbitShowAutoFilterRow.CheckedChanged += new System.EventHandler(this.frbitShowAutoFilterRow_CheckedChanged);
            // 
            // btnChooseColumns
            // 
            this.btnChooseColumns.Location = new System.Drawing.Point(704, 85);
            this.btnChooseColumns.Name = "btnChooseColumns";
            this.btnChooseColumns.Size = new System.Drawing.Size(100, 25);
            this.btnChooseColumns.TabIndex = 23;
            this.btnChooseColumns.Text = "Wybierz kolumny";
            this.btnChooseColumns.Click += new System.EventHandler(this.btnChooseColumns_Click);
            // 
            // frbitAutoExpandAllRows
            // 
            this.frbitAutoExpandAllRows.Location = new System.Drawing.Point(327, 30);
            this.frbitAutoExpandAllRows.Name = "frbitAutoExpandAllRows";
            this.frbitAutoExpandAllRows.Properties.Caption = "Rozwiń zgrupowane wiersze";
            this.frbitAutoExpandAllRows.Size = new System.Drawing.Size(159, 19);
            this.frbitAutoExpandAllRows.TabIndex = 16;
            this.frbitAutoExpandAllRows.CheckedChanged += new System.EventHandler(this.frbitAutoExpandAllRows_CheckedChanged);
            // 
            // frbitShowGroupedColumns
            // 
            this.frbitShowGroupedColumns.Location = new System.Drawing.Point(166, 30);
            this.frbitShowGroupedColumns.Name = "frbitShowGroupedColumns";
            this.frbitShowGroupedColumns.Properties.Caption = "Pokaż zgrupowane kolumny";
            this.frbitShowGroupedColumns.Size = new System.Drawing.Size(155, 19);
            this.frbitShowGroupedColumns.TabIndex = 14;
            this.frbitShowGroupedColumns.CheckedChanged += new System.EventHandler(this.frbitShowGroupedColumns_CheckedChanged);
            // 
            // frbitShowColumnMenu
            // 
            this.frbitShowColumnMenu.Location = new System.Drawing.Point(327, 60);
            this.frbitShowColumnMenu.Name = "frbitShowColumnMenu";
            this.frbitShowColumnMenu.Properties.Caption = "Pokazuj menu kolumn";
            this.frbitShowColumnMenu.Size = new System.Drawing.Size(129, 19);
            this.frbitShowColumnMenu.TabIndex = 19;
            this.frbitShowColumnMenu.CheckedChanged += new System.EventHandler(this.frbitShowColumnMenu_CheckedChanged);
            // 
            // frbitAllowSort
            // 
            this.frbitAllowSort.Location = new System.Drawing.Point(20, 60);
            this.frbitAllowSort.Name = "frbitAllowSort";
            this.frbitAllowSort.Properties.Caption = "Pozwól na sortowanie";
            this.frbitAllowSort.Size = new System.Drawing.Size(133, 19);
            this.frbitAllowSort.TabIndex = 17;
            this.frbitAllowSort.CheckedChanged += new System.EventHandler(this.frbitAllowSort_CheckedChanged);
            // 
            // frbitShowGroupPanel
            // 
            this.frbitShowGroupPanel.Location = new System.Drawing.Point(20, 30);
            this.frbitShowGroupPanel.Name = "frbitShowGroupPanel";
            this.frbitShowGroupPanel.Properties.Caption = "Pokaż panel grupowania";
            this.frbitShowGroupPanel.Size = new System.Drawing.Size(140, 19);
            this.frbitShowGroupPanel.TabIndex = 15;
            this.frbitShowGroupPanel.CheckedChanged += new System.EventHandler(this.frbitShowGroupPanel_CheckedChanged);
            // 
            // frintRange
            // 
            this.frintRange.EditValue = "Prywatny";
            this.frintRange.Location = new System.Drawing.Point(68, 43);
            this.frintRange.Name = "frintRange";
            this.frintRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintRange.Properties.Items.AddRange(new object[] {
            "Publiczny",
            "Prywatny"});
            this.frintRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frintRange.Size = new System.Drawing.Size(124, 20);
            this.frintRange.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(35, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Zasięg:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(282, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Opis:";
            // 
            // frtxtNazwa
            // 
            this.frtxtNazwa.Location = new System.Drawing.Point(68, 17);
            this.frtxtNazwa.Name = "frtxtNazwa";
            this.frtxtNazwa.Properties.MaxLength = 50;
            this.frtxtNazwa.Size = new System.Drawing.Size(192, 20);
            this.frtxtNazwa.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Nazwa:";
            // 
            // frtxtOpis
            // 
            this.frtxtOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtOpis.Location = new System.Drawing.Point(313, 17);
            this.frtxtOpis.Name = "frtxtOpis";
            this.frtxtOpis.Properties.MaxLength = 255;
            this.frtxtOpis.Size = new System.Drawing.Size(497, 47);
            this.frtxtOpis.TabIndex = 11;
            // 
            // Frm_View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 421);
            this.Controls.Add(this.frintRange);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.frtxtNazwa);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.frtxtOpis);
            this.Controls.Add(this.grcWariant);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(840, 460);
            this.Name = "Frm_View";
            this.Text = "Widok";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.grcWariant, 0);
            this.Controls.SetChildIndex(this.frtxtOpis, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.frtxtNazwa, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.frintRange, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grcWariant)).EndInit();
            this.grcWariant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmGridPanel)).EndInit();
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Fields are protected, so derived forms can reach the grid panel and check boxes.
        /// </summary>
        protected DevExpress.XtraEditors.PanelControl frmGridPanel;
        protected DevExpress.XtraEditors.GroupControl grcWariant;
        protected DevExpress.XtraEditors.CheckEdit frbitCheckColumnsAutoWidth;
        protected DevExpress.XtraEditors.CheckEdit frbitCheckFooterMenu;
        protected DevExpress.XtraEditors.CheckEdit frbitShowFooter;
        protected DevExpress.XtraEditors.CheckEdit frbitAllowColumnMoving;
        protected DevExpress.XtraEditors.CheckEdit frbitShowAutoFilterRow;
        protected DevExpress.XtraEditors.SimpleButton btnChooseColumns;
        protected DevExpress.XtraEditors.CheckEdit frbitAutoExpandAllRows;
        protected DevExpress.XtraEditors.CheckEdit frbitShowGroupedColumns;
        protected DevExpress.XtraEditors.CheckEdit frbitShowColumnMenu;
        protected DevExpress.XtraEditors.CheckEdit frbitAllowSort;
        protected DevExpress.XtraEditors.CheckEdit frbitShowGroupPanel;
        /// <summary>
        /// The item order is fixed: index 0 is "Publiczny" and index 1 is "Prywatny", and Frm_View
        /// maps these indexes to entity Type values 1 and 2.
        /// </summary>
        protected DevExpress.XtraEditors.ComboBoxEdit frintRange;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.TextEdit frtxtNazwa;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.MemoEdit frtxtOpis;
        protected DevExpress.XtraEditors.SimpleButton btnRestoreDefault;
    }
}
