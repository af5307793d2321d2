/*
 * Resizable modal dialog, at least 450 by 450, that wraps a UC_Image control to edit one
 * ClE_ObjectFile. The constructor passes the object and the file-type flag to the control. OK
 * validates the control, writes its values back into the object and then closes with
 * DialogResult.OK, so ObjectFile returns the edited object.
 */
namespace elmeTia.FilesLibrary.View
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using elmeTia.FilesLibrary.Entity;

    public class Frm_Image : XtraForm
    {
        private IContainer components;
        private GroupControl grpZdjęcie;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private UC_Image frmFile;

        public Frm_Image(ClE_ObjectFile vrpObjectFile, bool vrpAvailableFileType)
        {
            InitializeComponent();

            frmFile.SelectedObjectFile = vrpObjectFile;
            frmFile.AvailableFileType = vrpAvailableFileType;
        }

        private void btnSave_Click_1(object sender, EventArgs e)
        {
            // Only a false result from ValidateControls lets the entity be updated and the dialog
            // close.
            if (!frmFile.ValidateControls())
            {
                frmFile.RetriveToEntity();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public ClE_ObjectFile ObjectFile
        {
            get
            {
                return frmFile.SelectedObjectFile;
            }
        }

        /// <summary>
        /// Write-only; forwards the program id to the embedded control.
        /// </summary>
        public int ProgramId
        {
            set { frmFile.ProgramId = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            grpZdjęcie = new GroupControl();
            frmFile = new UC_Image();
            btnCancel = new SimpleButton();
            btnSave = new SimpleButton();
            ((ISupportInitialize)grpZdjęcie).BeginInit();
            grpZdjęcie.SuspendLayout();
            SuspendLayout();

            grpZdjęcie.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpZdjęcie.Controls.Add(frmFile);
            grpZdjęcie.Location = new Point(7, 7);
            grpZdjęcie.Name = "grpZdjęcie";
            grpZdjęcie.Size = new Size(450, 399);
            grpZdjęcie.TabIndex = 0;
            grpZdjęcie.Text = "Dane zdjęcia";

            frmFile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            frmFile.Appearance.BackColor = Color.Transparent;
            frmFile.Appearance.Options.UseBackColor = true;
            frmFile.File = null;
            frmFile.FileTypeDictionary = null;
            frmFile.Location = new Point(5, 24);
            frmFile.Name = "frmFile";
            frmFile.ObjectFileDataSource = null;
            frmFile.ProgramId = 0;
            frmFile.SelectedObjectFile = null;
            frmFile.Size = new Size(440, 370);
            frmFile.TabIndex = 0;

            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new Point(382, 412);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 13;
            btnCancel.Text = "Anuluj";
            btnCancel.Click += new EventHandler(btnCancel_Click_1);

            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(301, 412);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 12;
            btnSave.Text = "OK";
            btnSave.Click += new EventHandler(btnSave_Click_1);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(464, 442);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(grpZdjęcie);
            IconOptions.ShowIcon = false;
            MinimizeBox = false;
            MinimumSize = new Size(450, 450);
            Name = "Frm_Image";
            Padding = new Padding(4);
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dodaj zdjęcie";
            ((ISupportInitialize)grpZdjęcie).EndInit();
            grpZdjęcie.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
