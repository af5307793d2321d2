namespace elmeTia.FilesLibrary.View {
    partial class UC_File {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.frintFileType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFileTypeValue = new System.Windows.Forms.BindingSource( this.components );
            this.lblFileType = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblExtension = new DevExpress.XtraEditors.LabelControl();
            this.lblSize = new DevExpress.XtraEditors.LabelControl();
            this.frtxtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.frtxtFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblExtensionValue = new DevExpress.XtraEditors.LabelControl();
            this.lblSizeValue = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.frintFileType.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsFileTypeValue ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frtxtDescription.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frtxtFileName.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.epvError ) ).BeginInit();
            this.SuspendLayout();
            this.frintFileType.Location = new System.Drawing.Point( 83, 125 );
            this.frintFileType.Name = "frintFileType";
            this.frintFileType.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.frintFileType.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo( "Symbol", "Symbol", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default ),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo( "Name", "Nazwa", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default )} );
            this.frintFileType.Properties.DataSource = this.bsFileTypeValue;
            this.frintFileType.Properties.DisplayMember = "Name";
            this.frintFileType.Properties.NullText = "Wybierz typ pliku";
            this.frintFileType.Properties.ValueMember = "Id";
            this.frintFileType.Size = new System.Drawing.Size( 200, 20 );
            this.frintFileType.TabIndex = 10;
            this.bsFileTypeValue.DataSource = typeof( elmeTia.Dictionary.Dictionary.Entity.ClE_Value );
            this.lblFileType.Location = new System.Drawing.Point( 10, 128 );
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.Size = new System.Drawing.Size( 46, 13 );
            this.lblFileType.TabIndex = 9;
            this.lblFileType.Text = "Typ pliku:";
            this.lblName.Location = new System.Drawing.Point( 10, 13 );
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size( 60, 13 );
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Nazwa pliku:";
            this.lblExtension.Location = new System.Drawing.Point( 10, 43 );
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Size = new System.Drawing.Size( 67, 13 );
            this.lblExtension.TabIndex = 3;
            this.lblExtension.Text = "Rozszerzenie:";
            this.lblSize.Location = new System.Drawing.Point( 241, 43 );
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size( 42, 13 );
            this.lblSize.TabIndex = 5;
            this.lblSize.Text = "Rozmiar:";
            this.frtxtDescription.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.frtxtDescription.EditValue = "";
            this.frtxtDescription.Location = new System.Drawing.Point( 83, 70 );
            this.frtxtDescription.Name = "frtxtDescription";
            this.frtxtDescription.Properties.MaxLength = 255;
            this.frtxtDescription.Size = new System.Drawing.Size( 347, 45 );
            this.frtxtDescription.TabIndex = 8;
            this.frtxtDescription.Tag = "";
            this.lblDesc.Location = new System.Drawing.Point( 10, 73 );
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size( 49, 13 );
            this.lblDesc.TabIndex = 7;
            this.lblDesc.Text = "Opis pliku:";
            this.frtxtFileName.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.frtxtFileName.Location = new System.Drawing.Point( 83, 10 );
            this.frtxtFileName.Name = "frtxtFileName";
            this.frtxtFileName.Size = new System.Drawing.Size( 311, 20 );
            this.frtxtFileName.TabIndex = 1;
            this.lblExtensionValue.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.lblExtensionValue.Appearance.Options.UseFont = true;
            this.lblExtensionValue.Location = new System.Drawing.Point( 83, 43 );
            this.lblExtensionValue.Name = "lblExtensionValue";
            this.lblExtensionValue.Size = new System.Drawing.Size( 22, 13 );
            this.lblExtensionValue.TabIndex = 4;
            this.lblExtensionValue.Text = ".ext";
            this.lblSizeValue.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.lblSizeValue.Appearance.Options.UseFont = true;
            this.lblSizeValue.Location = new System.Drawing.Point( 289, 43 );
            this.lblSizeValue.Name = "lblSizeValue";
            this.lblSizeValue.Size = new System.Drawing.Size( 42, 13 );
            this.lblSizeValue.TabIndex = 6;
            this.lblSizeValue.Text = "size MB";
            this.btnAdd.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnAdd.ImageOptions.Image = global::elmeTia.FilesLibrary.Properties.Resources.file_24;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point( 400, 10 );
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size( 30, 30 );
            this.btnAdd.TabIndex = 2;
            this.btnAdd.ToolTip = "Dodaj plik";
            this.btnAdd.Click += new System.EventHandler( this.btnAdd_Click );
            this.epvError.ContainerControl = this;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.btnAdd );
            this.Controls.Add( this.lblSizeValue );
            this.Controls.Add( this.lblExtensionValue );
            this.Controls.Add( this.frtxtFileName );
            this.Controls.Add( this.frtxtDescription );
            this.Controls.Add( this.lblDesc );
            this.Controls.Add( this.lblSize );
            this.Controls.Add( this.lblExtension );
            this.Controls.Add( this.lblName );
            this.Controls.Add( this.frintFileType );
            this.Controls.Add( this.lblFileType );
            this.Name = "UC_File";
            this.Size = new System.Drawing.Size( 440, 158 );
            this.Load += new System.EventHandler( this.UC_File_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.frintFileType.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsFileTypeValue ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frtxtDescription.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.frtxtFileName.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.epvError ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LookUpEdit frintFileType;
        private DevExpress.XtraEditors.LabelControl lblFileType;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblExtension;
        private DevExpress.XtraEditors.LabelControl lblSize;
        private DevExpress.XtraEditors.MemoEdit frtxtDescription;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.TextEdit frtxtFileName;
        private DevExpress.XtraEditors.LabelControl lblExtensionValue;
        private DevExpress.XtraEditors.LabelControl lblSizeValue;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private System.Windows.Forms.BindingSource bsFileTypeValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
    }
}
