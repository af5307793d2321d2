/*
 * Modal dialog that wraps a UC_File control to edit one ClE_ObjectFile. The constructor hands the
 * object and the file-type flag to the control. OK validates the control, copies its values back
 * into the object and closes with DialogResult.OK, after which the caller reads ObjectFile.
 * ProgramId passes straight through to the control.
 */
namespace elmeTia.FilesLibrary.View
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using elmeTia.FilesLibrary.Entity;
    using elmeTia.Utilities;

    public class Frm_File : XtraForm
    {
        private bool vrcAvailableFileType;
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private GroupControl grpFile;
        private UC_File frmFile;

        public Frm_File(ClE_ObjectFile vrpObjectFile, bool vrpAvailableFileType)
        {
            InitializeComponent();

            frmFile.SelectedObjectFile = vrpObjectFile;
            frmFile.AvailableFileType = vrpAvailableFileType;
            // With the file type option shown, the form is 30 pixels taller (259 instead of 229).
            if (vrpAvailableFileType)
                Height = 259;
            else
                Height = 229;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Continues only when ValidateControls returns false; on true the dialog stays open
            // with no result set.
            if (!frmFile.ValidateControls())
            {
                // Copying into the entity comes before setting DialogResult, which closes the
                // modal form, so ObjectFile already holds the edited values.
                frmFile.RetriveToEntity();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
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
        /// This value stays in this form's field and is not passed on to frmFile.
        /// </summary>
        public bool AvailableFileType 
        {
            private get { return vrcAvailableFileType; }
            set { vrcAvailableFileType = value; }
        }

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
            btnCancel = new SimpleButton();
            btnSave = new SimpleButton();
            grpFile = new GroupControl();
            frmFile = new UC_File();
            ((ISupportInitialize)grpFile).BeginInit();
            grpFile.SuspendLayout();
            SuspendLayout();

            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new Point(376, 201);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 15;
            btnCancel.Text = "Anuluj";
            btnCancel.Click += new EventHandler(btnCancel_Click);

            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(295, 201);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 14;
            btnSave.Text = "OK";
            btnSave.Click += new EventHandler(btnSave_Click);

            grpFile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpFile.Controls.Add(frmFile);
            grpFile.Location = new Point(4, 4);
            grpFile.Margin = new Padding(0, 0, 0, 7);
            grpFile.Name = "grpFile";
            grpFile.Size = new Size(450, 187);
            grpFile.TabIndex = 16;
            grpFile.Text = "Dane pliku";

            frmFile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            frmFile.File = null;
            frmFile.FileTypeDictionary = null;
            frmFile.Location = new Point(5, 24);
            frmFile.Name = "frmFile";
            frmFile.ObjectFileDataSource = null;
            frmFile.ObjectId = 0;
            frmFile.ObjectType = default(E_ObjectType);
            frmFile.ProgramId = 0;
            frmFile.SelectedObjectFile = null;
            frmFile.Size = new Size(440, 158);
            frmFile.TabIndex = 0;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(458, 231);
            Controls.Add(grpFile);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_File";
            Padding = new Padding(4);
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dodaj plik";
            ((ISupportInitialize)grpFile).EndInit();
            grpFile.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
