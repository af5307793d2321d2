namespace Shipping.View.DHL
{
    partial class Frm_DHLBoxMachine
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcSearchOptions = new DevExpress.XtraEditors.GroupControl();
            this.frbitcodPoint = new DevExpress.XtraEditors.CheckEdit();
            this.frinfoBoxMachineDistance = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            this.frintDistanceFromRelativePoint = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanceUoM = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblDistanceFromRelativePoint = new DevExpress.XtraEditors.LabelControl();
            this.gpcBoxMachine = new DevExpress.XtraEditors.GroupControl();
            this.grcBoxMachines = new DevExpress.XtraGrid.GridControl();
            this.dHLPointModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvBoxMachines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSAP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSearchOptions)).BeginInit();
            this.gpcSearchOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitcodPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDistanceFromRelativePoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBoxMachine)).BeginInit();
            this.gpcBoxMachine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcBoxMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dHLPointModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBoxMachines)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(351, 449);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(432, 449);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // gpcSearchOptions
            // 
            this.gpcSearchOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gpcSearchOptions.Controls.Add(this.frbitcodPoint);
            this.gpcSearchOptions.Controls.Add(this.frinfoBoxMachineDistance);
            this.gpcSearchOptions.Controls.Add(this.frintDistanceFromRelativePoint);
            this.gpcSearchOptions.Controls.Add(this.lblDistanceUoM);
            this.gpcSearchOptions.Controls.Add(this.btnSearch);
            this.gpcSearchOptions.Controls.Add(this.lblDistanceFromRelativePoint);
            this.gpcSearchOptions.Location = new System.Drawing.Point(4, 4);
            this.gpcSearchOptions.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcSearchOptions.Name = "gpcSearchOptions";
            this.gpcSearchOptions.Size = new System.Drawing.Size(508, 109);
            this.gpcSearchOptions.TabIndex = 1;
            this.gpcSearchOptions.Text = "Opcje wyszukiwania";
            // 
            // frbitcodPoint
            // 
            this.frbitcodPoint.Location = new System.Drawing.Point(17, 65);
            this.frbitcodPoint.Name = "frbitcodPoint";
            this.frbitcodPoint.Properties.Caption = "Punkty z usługą COD";
            this.frbitcodPoint.Size = new System.Drawing.Size(132, 20);
            this.frbitcodPoint.TabIndex = 28;
            // 
            // frinfoBoxMachineDistance
            // 
            this.frinfoBoxMachineDistance.BackColor = System.Drawing.Color.Transparent;
            this.frinfoBoxMachineDistance.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frinfoBoxMachineDistance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoBoxMachineDistance.InfoText = "Spośród określonej odległości najbliższych paczkomatów zostaną wyświetlone paczko" +
                "maty posiadające wybraną formę płatności.\r\n";
            this.frinfoBoxMachineDistance.InfoTitle = "";
            this.frinfoBoxMachineDistance.Location = new System.Drawing.Point(378, 36);
            this.frinfoBoxMachineDistance.Margin = new System.Windows.Forms.Padding(4);
            this.frinfoBoxMachineDistance.Name = "frinfoBoxMachineDistance";
            this.frinfoBoxMachineDistance.Size = new System.Drawing.Size(16, 16);
            this.frinfoBoxMachineDistance.TabIndex = 12;
            // 
            // frintDistanceFromRelativePoint
            // 
            this.frintDistanceFromRelativePoint.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.frintDistanceFromRelativePoint.Location = new System.Drawing.Point(285, 34);
            this.frintDistanceFromRelativePoint.Name = "frintDistanceFromRelativePoint";
            this.frintDistanceFromRelativePoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDistanceFromRelativePoint.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.frintDistanceFromRelativePoint.Size = new System.Drawing.Size(67, 20);
            this.frintDistanceFromRelativePoint.TabIndex = 11;
            // 
            // lblDistanceUoM
            // 
            this.lblDistanceUoM.Location = new System.Drawing.Point(358, 37);
            this.lblDistanceUoM.Name = "lblDistanceUoM";
            this.lblDistanceUoM.Size = new System.Drawing.Size(13, 13);
            this.lblDistanceUoM.TabIndex = 10;
            this.lblDistanceUoM.Text = "km";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.Location = new System.Drawing.Point(411, 32);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "Wyszukaj";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblDistanceFromRelativePoint
            // 
            this.lblDistanceFromRelativePoint.Location = new System.Drawing.Point(17, 37);
            this.lblDistanceFromRelativePoint.Name = "lblDistanceFromRelativePoint";
            this.lblDistanceFromRelativePoint.Size = new System.Drawing.Size(262, 13);
            this.lblDistanceFromRelativePoint.TabIndex = 2;
            this.lblDistanceFromRelativePoint.Text = "Odległość od podanego adresu dostarczenia przesyłki:";
            // 
            // gpcBoxMachine
            // 
            this.gpcBoxMachine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gpcBoxMachine.Controls.Add(this.grcBoxMachines);
            this.gpcBoxMachine.Location = new System.Drawing.Point(4, 116);
            this.gpcBoxMachine.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpcBoxMachine.Name = "gpcBoxMachine";
            this.gpcBoxMachine.Size = new System.Drawing.Size(508, 322);
            this.gpcBoxMachine.TabIndex = 2;
            this.gpcBoxMachine.Text = "Punkty odbioru";
            // 
            // grcBoxMachines
            // 
            this.grcBoxMachines.DataSource = this.dHLPointModelBindingSource;
            this.grcBoxMachines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcBoxMachines.Location = new System.Drawing.Point(2, 23);
            this.grcBoxMachines.MainView = this.grvBoxMachines;
            this.grcBoxMachines.Name = "grcBoxMachines";
            this.grcBoxMachines.Size = new System.Drawing.Size(504, 297);
            this.grcBoxMachines.TabIndex = 0;
            this.grcBoxMachines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBoxMachines});
            // 
            // dHLPointModelBindingSource
            // 
            this.dHLPointModelBindingSource.DataSource = typeof(Shipping.View.DHL.Model.DHLPointModel);
            // 
            // grvBoxMachines
            // 
            this.grvBoxMachines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSAP,
            this.colName,
            this.colPostCode});
            this.grvBoxMachines.GridControl = this.grcBoxMachines;
            this.grvBoxMachines.Name = "grvBoxMachines";
            this.grvBoxMachines.OptionsBehavior.Editable = false;
            this.grvBoxMachines.OptionsView.ShowAutoFilterRow = true;
            this.grvBoxMachines.OptionsView.ShowGroupPanel = false;
            // 
            // colSAP
            // 
            this.colSAP.Caption = "Id";
            this.colSAP.FieldName = "SAP";
            this.colSAP.Name = "colSAP";
            this.colSAP.Visible = true;
            this.colSAP.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colPostCode
            // 
            this.colPostCode.Caption = "Kod pocztowy";
            this.colPostCode.FieldName = "PostCode";
            this.colPostCode.Name = "colPostCode";
            this.colPostCode.Visible = true;
            this.colPostCode.VisibleIndex = 2;
            // 
            // Frm_DHLBoxMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 481);
            this.Controls.Add(this.gpcBoxMachine);
            this.Controls.Add(this.gpcSearchOptions);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_DHLBoxMachine";
            this.Text = "Punkty odbioru";
            this.Controls.SetChildIndex(this.gpcSearchOptions, 0);
            this.Controls.SetChildIndex(this.gpcBoxMachine, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gpcSearchOptions)).EndInit();
            this.gpcSearchOptions.ResumeLayout(false);
            this.gpcSearchOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitcodPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDistanceFromRelativePoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBoxMachine)).EndInit();
            this.gpcBoxMachine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcBoxMachines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dHLPointModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBoxMachines)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcSearchOptions;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoBoxMachineDistance;
        private DevExpress.XtraEditors.SpinEdit frintDistanceFromRelativePoint;
        private DevExpress.XtraEditors.LabelControl lblDistanceUoM;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblDistanceFromRelativePoint;
        private DevExpress.XtraEditors.CheckEdit frbitcodPoint;
        private DevExpress.XtraEditors.GroupControl gpcBoxMachine;
        private DevExpress.XtraGrid.GridControl grcBoxMachines;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBoxMachines;
        private System.Windows.Forms.BindingSource dHLPointModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSAP;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPostCode;
    }
}
