namespace elmeTia.FilesLibrary.View
{
  partial class UC_Image
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Image));
      this.lblFileType = new DevExpress.XtraEditors.LabelControl();
      this.frintFileType = new DevExpress.XtraEditors.LookUpEdit();
      this.bsFileTypeValue = new System.Windows.Forms.BindingSource();
      this.frmFilePreview = new DevExpress.XtraEditors.PictureEdit();
      this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
      this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.frtxtDescription = new DevExpress.XtraEditors.MemoEdit();
      this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
      this.frtxtFileName = new DevExpress.XtraEditors.TextEdit();
      this.lblName = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.frintFileType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsFileTypeValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frmFilePreview.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtFileName.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // lblFileType
      // 
      this.lblFileType.Location = new System.Drawing.Point(10, 13);
      this.lblFileType.Name = "lblFileType";
      this.lblFileType.Size = new System.Drawing.Size(58, 13);
      this.lblFileType.TabIndex = 0;
      this.lblFileType.Text = "Typ zdjęcia:";
      // 
      // frintFileType
      // 
      this.frintFileType.Location = new System.Drawing.Point(77, 10);
      this.frintFileType.Name = "frintFileType";
      this.frintFileType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.frintFileType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", "Symbol", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
      this.frintFileType.Properties.DataSource = this.bsFileTypeValue;
      this.frintFileType.Properties.DisplayMember = "Name";
      this.frintFileType.Properties.NullText = "Wybierz typ zdjęcia";
      this.frintFileType.Properties.ValueMember = "Id";
      this.frintFileType.Size = new System.Drawing.Size(200, 20);
      this.frintFileType.TabIndex = 1;
      // 
      // bsFileTypeValue
      // 
      this.bsFileTypeValue.DataSource = typeof(elmeTia.Dictionary.Dictionary.Entity.ClE_Value);
      // 
      // frmFilePreview
      // 
      this.frmFilePreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.frmFilePreview.Location = new System.Drawing.Point(10, 39);
      this.frmFilePreview.Name = "frmFilePreview";
      this.frmFilePreview.Properties.NullText = "Brak zdjęcia";
      this.frmFilePreview.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
      this.frmFilePreview.Properties.ShowMenu = false;
      this.frmFilePreview.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.frmFilePreview.Size = new System.Drawing.Size(403, 226);
      this.frmFilePreview.TabIndex = 2;
      // 
      // btnDelete
      // 
      this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
      this.btnDelete.ImageIndex = 0;
      this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnDelete.Location = new System.Drawing.Point(419, 83);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(38, 38);
      this.btnDelete.TabIndex = 4;
      this.btnDelete.ToolTip = "Usuń zdjęcie";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnAdd
      // 
      this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
      this.btnAdd.ImageIndex = 0;
      this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnAdd.Location = new System.Drawing.Point(419, 39);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(38, 38);
      this.btnAdd.TabIndex = 3;
      this.btnAdd.ToolTip = "Dodaj zdjęcie";
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // labelControl1
      // 
      this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.labelControl1.Location = new System.Drawing.Point(10, 305);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(61, 13);
      this.labelControl1.TabIndex = 5;
      this.labelControl1.Text = "Opis zdjęcia:";
      // 
      // frtxtDescription
      // 
      this.frtxtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.frtxtDescription.EditValue = "";
      this.frtxtDescription.Location = new System.Drawing.Point(77, 302);
      this.frtxtDescription.Name = "frtxtDescription";
      this.frtxtDescription.Properties.MaxLength = 255;
      this.frtxtDescription.Size = new System.Drawing.Size(336, 45);
      this.frtxtDescription.TabIndex = 6;
      this.frtxtDescription.Tag = "";
      // 
      // epvError
      // 
      this.epvError.ContainerControl = this;
      // 
      // frtxtFileName
      // 
      this.frtxtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.frtxtFileName.Location = new System.Drawing.Point(77, 272);
      this.frtxtFileName.Name = "frtxtFileName";
      this.frtxtFileName.Size = new System.Drawing.Size(336, 20);
      this.frtxtFileName.TabIndex = 11;
      // 
      // lblName
      // 
      this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblName.Location = new System.Drawing.Point(10, 275);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(60, 13);
      this.lblName.TabIndex = 10;
      this.lblName.Text = "Nazwa pliku:";
      // 
      // UC_Image
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.frtxtFileName);
      this.Controls.Add(this.lblName);
      this.Controls.Add(this.frtxtDescription);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.btnDelete);
      this.Controls.Add(this.btnAdd);
      this.Controls.Add(this.frmFilePreview);
      this.Controls.Add(this.frintFileType);
      this.Controls.Add(this.lblFileType);
      this.Name = "UC_Image";
      this.Size = new System.Drawing.Size(460, 350);
      this.Load += new System.EventHandler(this.UC_File_Load);
      ((System.ComponentModel.ISupportInitialize)(this.frintFileType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsFileTypeValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frmFilePreview.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frtxtFileName.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.LabelControl lblFileType;
    private DevExpress.XtraEditors.LookUpEdit frintFileType;
    private DevExpress.XtraEditors.PictureEdit frmFilePreview;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnAdd;
    private System.Windows.Forms.BindingSource bsFileTypeValue;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.MemoEdit frtxtDescription;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
    private DevExpress.XtraEditors.TextEdit frtxtFileName;
    private DevExpress.XtraEditors.LabelControl lblName;
  }
}
