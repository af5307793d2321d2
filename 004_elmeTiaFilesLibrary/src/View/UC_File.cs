/*
 * A WinForms user control for attaching one file to an object-file entity: the user picks a file
 * on disk, its bytes and metadata go into the selected entity, and name, description and optional
 * file type are edited in place. The constructor creates a ClP_File presenter with the control
 * itself as the I_File view, and the presenter is asked to load the file-type dictionary and
 * values whenever types are enabled. The caller assigns SelectedObjectFile before the control
 * loads, since Fill, the add button, ValidateControls and RetriveToEntity all read and write that
 * same entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Dictionary.Dictionary.Entity;
using elmeTia.FilesLibrary.Entity;
using elmeTia.FilesLibrary.Interface;
using elmeTia.FilesLibrary.Presenter;
using elmeTia.FilesLibrary.Utilities.Resource;
using DevExpress.XtraEditors.Controls;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.View {
    public partial class UC_File : UC_Base, I_File {
        ClP_File vrcPresenter;
        ClE_ObjectFile vrcCurrentObject;
        /// <summary>
        /// Bytes of the file picked most recently, also handed to the new ClE_File as its content.
        /// </summary>
        byte[] vrcFileContent;
        /// <summary>
        /// Backing field for AvailableFileType. It decides whether types are loaded, whether the
        /// lookup is shown and whether ValueId is read from it.
        /// </summary>
        Boolean vrcAvailableFileType;
        [Browsable(false)]
        public elmeTia.Dictionary.Dictionary.Entity.ClE_Dictionary FileTypeDictionary { get; set; }
        [Browsable(false)]
        public List<ClE_Value> FileTypeDataSource { set { bsFileTypeValue.DataSource = value; } }
        [Browsable(false)]
        public elmeTia.FilesLibrary.Entity.ClE_File File { get; set; }
        [Browsable(false)]
        public List<elmeTia.FilesLibrary.Entity.ClE_ObjectFile> ObjectFileDataSource { get; set; }
        [Browsable( false )]
        public elmeTia.FilesLibrary.Entity.ClE_ObjectFile SelectedObjectFile {
            get { return vrcCurrentObject; }
            set { vrcCurrentObject = value; }
        }
        [Browsable( false )]
        public Boolean IsLoaded { get; private set; }

        public UC_File() : base() {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls already exist when the presenter is
            // given this view.
            vrcPresenter = new ClP_File( this );
        }
        /// <summary>
        /// Does nothing in the designer or when types are off. The dictionary is requested before
        /// the value list. It is called from both the AvailableFileType setter and Load, so it can
        /// run twice.
        /// </summary>
        private void LoadDataSource() {
            if( !DesignMode ) {
                if( vrcAvailableFileType ) {
                    vrcPresenter.LoadFileTypeDictionary();
                    vrcPresenter.LoadFileTypeDataSource();
                }
            }
        }
        private void OpenFileDialog() {
            OpenFileDialog file=new OpenFileDialog();
            file.Filter = " Wszystkie pliki (*.*)|*.*";
            // Cancelling the dialog leaves the labels and the entity unchanged.
            if( file.ShowDialog() == DialogResult.OK ) {
                try {
                    FileInfo fileInfo=new FileInfo( file.FileName );
                    frtxtFileName.Text = fileInfo.Name;
                    lblExtensionValue.Text = fileInfo.Extension;
                    // Rounds up to whole kilobytes: 1500 bytes gives 1.46, shown as 2 KB, and an
                    // empty file shows 0 KB.
                    lblSizeValue.Text = Math.Ceiling( fileInfo.Length / 1024D ).ToString() + " KB";
                    using( FileStream fstream=fileInfo.OpenRead() ) {
                        // The whole file is read into a single buffer sized to the stream length.
                        vrcFileContent = new byte[fstream.Length];
                        fstream.Read( vrcFileContent, 0, (Int32)fstream.Length );
                    }
                    vrcCurrentObject.Name = fileInfo.Name;
                    vrcCurrentObject.Date = fileInfo.CreationTime;
                    vrcCurrentObject.Extension = fileInfo.Extension;
                    vrcCurrentObject.Size = fileInfo.Length;
                    ClE_File fileToAdd=new ClE_File();
                    fileToAdd.File = vrcFileContent;
                    fileToAdd.Size = fileInfo.Length;
                    // Replacing a stored file: FileId 7 becomes FileIdToRemove 7 and FileId 0, so
                    // the entity now points at the new in-memory ClE_File.
                    if( vrcCurrentObject.FileId > 0 ) {
                        vrcCurrentObject.FileIdToRemove = vrcCurrentObject.FileId;
                        vrcCurrentObject.FileId = 0;
                    }
                    vrcCurrentObject.File = fileToAdd;
                } catch( Exception ex ) {
                    Cl_Message.Messages.Warning( ex.Message, E_WhitespaceCharacterType.None );
                }
            }
        }

        public void RetriveToEntity() {
            if (vrcAvailableFileType) {
                // Convert.ToInt32 turns a null EditValue into 0.
                vrcCurrentObject.ValueId = Convert.ToInt32(frintFileType.EditValue);
            } else {
                vrcCurrentObject.ValueId = 0;
            }
            vrcCurrentObject.Name = frtxtFileName.Text;
            vrcCurrentObject.Description = frtxtDescription.Text;
        }

        /// <summary>
        /// Returns true when there is an error. All three checks always run and each sets its own
        /// error icon, but only the first failure also shows a message box, because isError is
        /// already set after it.
        /// </summary>
        public Boolean ValidateControls() {
            Boolean isError=false;
            Boolean informationAboutWarning=true;
            if( frtxtFileName.Text == null || frtxtFileName.Text == String.Empty || frtxtFileName.Text.Trim().Length == 0 ) {
                epvError.SetError( frtxtFileName, Cl_ResourceProvider.GetMessageDescription( "NoFileName", "elmeTia.FilesLibrary.Utilities.Resource.File.File" ), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical );
                epvError.SetIconAlignment( frtxtFileName, ErrorIconAlignment.MiddleRight );
                if(!isError) {
                    informationAboutWarning=false;
                    isError = true;
                    Cl_Message.Messages.Warning( Cl_ResourceProvider.GetMessageDescription( "NoFileName","elmeTia.FilesLibrary.Utilities.Resource.File.File") , E_WhitespaceCharacterType.None );
                }
            }
            if( AvailableFileType && frintFileType.EditValue == null ) {
                epvError.SetError( frintFileType, Cl_ResourceProvider.GetMessageDescription( "NoFileTypeSelected", "elmeTia.FilesLibrary.Utilities.Resource.File.File" ), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical );
                epvError.SetIconAlignment( frintFileType, ErrorIconAlignment.MiddleRight );
                if(!isError) {
                    informationAboutWarning = false;
                    isError = true;
                    Cl_Message.Messages.Warning(Cl_ResourceProvider.GetMessageDescription("NoFileTypeSelected","elmeTia.FilesLibrary.Utilities.Resource.File.File"),E_WhitespaceCharacterType.None);
                }
            }
            // There is no file when the entity has no stored FileId and its File holds no bytes.
            // vrcCurrentObject.File must therefore be non-null.
            if( vrcCurrentObject.FileId == 0 && vrcCurrentObject.File.File == null ) {
                epvError.SetError( frtxtFileName, Cl_ResourceProvider.GetMessageDescription( "NoFileAdded", "elmeTia.FilesLibrary.Utilities.Resource.File.File" ), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical );
                epvError.SetIconAlignment( frtxtFileName, ErrorIconAlignment.MiddleRight );
                if(!isError) {
                    informationAboutWarning = false;
                    isError = true;
                    Cl_Message.Messages.Warning(Cl_ResourceProvider.GetMessageDescription("NoFileAdded","elmeTia.FilesLibrary.Utilities.Resource.File.File"),E_WhitespaceCharacterType.None);
                }
            }
            return isError;
        }

        public void Fill() {
            if (vrcCurrentObject != null) {
                // A ValueId of 0 or less leaves the lookup at its null text.
                if( vrcAvailableFileType && vrcCurrentObject.ValueId > 0) {
                    frintFileType.EditValue = vrcCurrentObject.ValueId;
                }
                frtxtDescription.Text = vrcCurrentObject.Description;
                frtxtFileName.Text = vrcCurrentObject.Name;
                // Uses the same round-up-to-KB display as the file dialog.
                lblSizeValue.Text = Math.Ceiling(vrcCurrentObject.Size / 1024D).ToString() + " KB";
                lblExtensionValue.Text = vrcCurrentObject.Extension;
            }
        }
        public int ProgramId{get;set; }
        public int ObjectId { get; set; }
        public E_ObjectType ObjectType { get; set; }
        public Boolean AvailableFileType {
            private get { return vrcAvailableFileType; }
            // Showing or hiding the type controls takes effect at once, and enabling types
            // triggers loading straight away rather than waiting for Load.
            set {
                vrcAvailableFileType = value;
                if( value ) {
                    lblFileType.Visible = true;
                    frintFileType.Visible = true;
                    LoadDataSource();
                } else {
                    lblFileType.Visible = false;
                    frintFileType.Visible = false;
                }
            }
        }

        private void UC_File_Load( object sender, EventArgs e ) {
            if( !DesignMode ) {
                // Type values are loaded before Fill so the lookup can resolve the ValueId it is
                // given.
                LoadDataSource();
                Fill();
            }
        }

        private void btnAdd_Click( object sender, EventArgs e ) {
            OpenFileDialog();
        }
    }
}
