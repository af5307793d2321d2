/*
 * Provides an image editor for one object-file entry: the user picks a picture from disk, sees it
 * in a preview, optionally chooses a file type from a dictionary list, and enters a name and
 * description. The host sets SelectedObjectFile, and optionally AvailableFileType, before the
 * control loads. On Load the type list is filled and Fill copies the entry into the controls.
 * Adding or deleting a picture writes bytes, sizes and the id of the stored file to remove
 * straight into that same entry, while name, description and type are copied back only when
 * RetriveToEntity is called. ValidateControls marks missing fields before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;

using elmeTia.Dictionary.Dictionary.Entity;
using elmeTia.FilesLibrary.Entity;
using elmeTia.FilesLibrary.Interface;
using elmeTia.FilesLibrary.Presenter;
using elmeTia.FilesLibrary.Utilities.Resource;

using Cl_Log = elmeTia.Log.Cl_Log;

namespace elmeTia.FilesLibrary.View
{
  public partial class UC_Image : elmeTia.Controls.BaseForms.View.UC_Base, I_File
  {
    #region === FIELDS ===

    /// <summary>
    /// Maksymalny rozmiar pliku w MB
    /// </summary>
    private const int cnsMaxFileSize = 5;

    /// <summary>
    /// Presenter that loads the file type dictionary and list; it is created only at run time, so
    /// it stays null in the designer.
    /// </summary>
    private ClP_File vrcPresenter;

    /// <summary>
    /// Entry being edited, shared by Fill, AddFile, DeleteFile and RetriveToEntity. Fill replaces
    /// it with an empty ClE_ObjectFile when none was set.
    /// </summary>
    private ClE_ObjectFile vrcCurrentObject;

    /// <summary>
    /// Backing field read by LoadDataSource and Fill, which skip the type list and the type value
    /// when it is false.
    /// </summary>
    private bool vrcAvailableFileType;
    #endregion

    #region === PROPERTIES ===

    [Browsable(false)]
    public elmeTia.Dictionary.Dictionary.Entity.ClE_Dictionary FileTypeDictionary { get; set; }

    [Browsable(false)]
    public List<ClE_Value> FileTypeDataSource
    {
      // Write-only: the list becomes the rows of the type lookup through its binding source, which
      // shows Name and keeps Id as the value.
      set => bsFileTypeValue.DataSource = value;
    }

    [Browsable(false)]
    public ClE_ObjectFile SelectedObjectFile
    {
      get => vrcCurrentObject;
      set => vrcCurrentObject = value;
    }

    /// <summary>
    /// Identyfikator programu do którego należy dokument
    /// </summary>
    public int ProgramId { get; set; }

    /// <summary>
    /// Identyfikator obiektu z którym dokument jest powiązany
    /// </summary>
    public int ObjectId { get; private set; }

    /// <summary>
    /// Identyfikator typu obiektu
    /// </summary>
    public elmeTia.Utilities.E_ObjectType ObjectType { get; private set; }

    public bool AvailableFileType
    {
      // The getter is private; ValidateControls uses it to decide whether a missing type counts as
      // an error.
      private get => vrcAvailableFileType;
      set
      {
        vrcAvailableFileType = value;
        if (value == true)
        {
          lblFileType.Visible = true;
          frintFileType.Visible = true;
          LoadDataSource();
          return;
        }

        // jeżeli typ pliku nie jest dostępny, to ukrywa jego kontrolki i przesuwa podgląd oraz przyciski w górę
        lblFileType.Visible = false;
        frintFileType.Visible = false;

        // With the designer layout the lookup is at Y 10 and the preview at Y 39, so height is 29.
        // The preview moves to Y 10 and grows from 226 to 255, and the add and delete buttons move
        // from Y 39 and 83 to 10 and 54.
        int height = frmFilePreview.Location.Y - frintFileType.Location.Y;
        frmFilePreview.Location =
          new Point(frmFilePreview.Location.X, frintFileType.Location.Y);
        frmFilePreview.Height += height;
        btnAdd.Location = new Point(btnAdd.Location.X, btnAdd.Location.Y - height);
        btnDelete.Location = new Point(btnDelete.Location.X, btnDelete.Location.Y - height);
      }
    }
    #endregion

    #region === Obsolete ===


    [Obsolete("Właściwość nie jest wykorzystywana")]
    public elmeTia.FilesLibrary.Entity.ClE_File File { get; set; }

    [Obsolete("Właściwość nie jest wykorzystywana")]
    public List<ClE_ObjectFile> ObjectFileDataSource { get; set; }
    #endregion

    #region --- Private methods ---

    /// <summary>
    /// Inicializuje klasę UC_Image.
    /// </summary>
    public UC_Image()
    {
      InitializeComponent();
      // The presenter is created only outside the designer, since it needs run-time data.
      if (DesignMode == false)
      {
        vrcPresenter = new ClP_File(this);
      }
    }

    /// <summary>
    /// Inicializuje klasę UC_Image.
    /// </summary>
    /// <param name="vrpProgramId" type="System.Int32">
    ///   <para>
    /// Identyfikator programu do którego należy plik
    /// </para>
    /// </param>
    /// <param name="vrpObjectId" type="System.Int32">
    ///   <para>
    /// Identyfikator obiektu z którym plik jest powiązany
    /// </para>
    /// </param>
    /// <param name="vrpObjectType" type="elmeTia.Utilities.E_ObjectType">
    ///   <para>
    /// Identyfikator typu obiektu
    /// </para>
    /// </param>
    public UC_Image(int vrpProgramId, int vrpObjectId, elmeTia.Utilities.E_ObjectType vrpObjectType)
      : this()
    {
      ProgramId = vrpProgramId;
      ObjectId = vrpObjectId;
      ObjectType = vrpObjectType;
    }

    /// <summary>
    /// Wypełnia źródła danych listy rozwijanej typu pliku
    /// </summary>
    private void LoadDataSource()
    {
      // Both the run-time check and the type flag must hold; the dictionary is loaded before the
      // list of its values.
      if (DesignMode == false && vrcAvailableFileType)
      {
        vrcPresenter.LoadFileTypeDictionary();
        vrcPresenter.LoadFileTypeDataSource();
      }
    }

    /// <summary>
    /// Otwiera okno Open File Dialog w celu wczytania dokumentu.
    /// </summary>
    private void OpenDialog()
    {
      var fileOpen = new OpenFileDialog();

      // Filter entries are description|pattern pairs joined by bars; six are built, and the dialog
      // starts on the first one, JPEG.
      fileOpen.Filter = " JPEG (*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif";
      fileOpen.Filter += "| PNG (*.png)|*.png";
      fileOpen.Filter += "| GIF (*.gif)|*.gif";
      fileOpen.Filter += "| TIFF (*.tif;*.tiff)|*.tif;*.tiff";
      fileOpen.Filter += "| Pliki map bitowych (*.bmp)|*.bmp";
      fileOpen.Filter +=
        "| Wszystkie typy obrazów |*.bmp;*.jpg;*.jpeg;*.jpe;*.jfif;*.png;*.gif;*.tif;*.tiff";

      if (fileOpen.ShowDialog() == DialogResult.OK)
      {
        try
        {
          var localFile = new FileInfo(fileOpen.FileName);
          var image = AddFile(fileOpen.FileName);
          // AddFile returns the current preview when the file is too large. Comparing references
          // keeps the old file name in that case and updates it only for a newly loaded picture.
          if (!ReferenceEquals(image, frmFilePreview.Image))
            frtxtFileName.Text = localFile.Name;

          frmFilePreview.Image = image;
        }
        catch (Exception ex)
        {
          elmeTia.Controls.Cl_Message.Messages.Warning(ex.Message);
        }
      }
    }

    /// <summary>
    /// Dodaje plik do obiektu ClE_FilesLibraryObject, realizowane na podstawie otwartaego okna Open File Dialog
    /// </summary>
    private Image AddFile(string vrpStream)
    {
      var fileInfo = new FileInfo(vrpStream);

      // Length is turned into whole megabytes by integer division, so 7,340,032 bytes gives 7 and
      // is refused with a warning, while 3,145,728 bytes gives 3 and is read.
      if ((int) fileInfo.Length / (1024 * 1024) <= cnsMaxFileSize)
      {
        try
        {
          using (var memory = new MemoryStream())
          {
            Image image = Image.FromFile(vrpStream, true);
            // Re-encodes the picture in its own format into memory, so the stored bytes and sizes
            // come from that stream rather than from the file on disk.
            image.Save(memory, new System.Drawing.Imaging.ImageFormat(image.RawFormat.Guid));

            vrcCurrentObject.File.File = memory.ToArray();
            vrcCurrentObject.File.Size = memory.Length;
            vrcCurrentObject.Size = memory.Length;
            // Id 0 marks the bytes as a new file record rather than the stored one.
            vrcCurrentObject.File.Id = 0;
            //Resetowanie sumy kontrolnej (Obsługa aktualizacji pliku)
            vrcCurrentObject.File.Crc = 0;

            // The type is taken only when one is selected; otherwise the earlier ValueId is kept.
            if (frintFileType.EditValue != null)
            {
              vrcCurrentObject.ValueId = Convert.ToInt32(frintFileType.EditValue);
            }

            vrcCurrentObject.Extension = fileInfo.Extension;
            vrcCurrentObject.Name = fileInfo.FullName;

            // The old preview image is disposed here, and OpenDialog then assigns the new one.
            if (frmFilePreview.Image != null)
            {
              // Only the first replaced file id is kept for removal, so replacing the picture
              // twice still points at the file that was originally stored.
              if (vrcCurrentObject.FileIdToRemove == 0)
              {
                vrcCurrentObject.FileIdToRemove = vrcCurrentObject.FileId;
              }
              //Wyswobodzenie pliku
              frmFilePreview.Image.Dispose();
            }

            return image;
          }
        }
        catch (Exception ex)
        {
          elmeTia.Controls.Cl_Message.Messages.Warning(ex.Message);
          // Rethrows so OpenDialog skips updating the name and the preview.
          throw;
        }
      }
      else
        elmeTia.Controls.Cl_Message.Messages.Warning(
          Cl_ResourceProvider.GetMessageDescription("FileSize", "elmeTia.FilesLibrary.Utilities.Resource.File.File"));

      // A file that is too large leaves the entry and the preview as they were.
      return frmFilePreview.Image;
    }

    /// <summary>
    /// Usuwa plik z obiektu ClE_FilesLibraryObject
    /// </summary>
    private void DeleteFile()
    {
      if (frmFilePreview.Image != null)
      {
        // Same rule as in AddFile: the first stored id moves to FileIdToRemove and FileId becomes
        // 0; later deletes only clear the preview.
        if (vrcCurrentObject.FileIdToRemove == 0)
        {
          vrcCurrentObject.FileIdToRemove = vrcCurrentObject.FileId;
          vrcCurrentObject.FileId = 0;
        }
        frmFilePreview.Image = null;
      }
    }

    /// <summary>
    /// Uzupełnia podgląd dokumentu
    /// </summary>
    private void Fill()
    {
      if (vrcCurrentObject != null)
      {
        // The type value is shown only when it is positive and the lookup is in use.
        if (vrcCurrentObject.ValueId > 0 && vrcAvailableFileType)
        {
          frintFileType.EditValue = vrcCurrentObject.ValueId;
        }

        frtxtDescription.Text = vrcCurrentObject.Description;
        frtxtFileName.Text = vrcCurrentObject.Name;

        // The previous preview is released before the stored bytes are loaded.
        if (frmFilePreview.Image != null)
        {
          frmFilePreview.Image.Dispose();
          frmFilePreview.Image = null;
        }

        if (vrcCurrentObject.File.File != null)
        {
          try
          {
            // The stream is left open because GDI+ needs the source stream for the image's
            // lifetime.
            var localFile = new MemoryStream(vrcCurrentObject.File.File);
            frmFilePreview.Image = System.Drawing.Image.FromStream(localFile);
          }
          catch (Exception ex)
          {
            elmeTia.Controls.Cl_Message.Messages.Warning(ex.Message);
          }
        }
      }
      else
      {
        // Without an assigned entry an empty one is created, so later calls have an object to
        // write into.
        vrcCurrentObject = new ClE_ObjectFile();
      }
    }
    #endregion

    #region --- Public methods
    /// <summary>
    /// Metoda wypełniająca pola programu w obiektach
    /// </summary>
    public void RetriveToEntity()
    {
      // Convert.ToInt32 turns a null EditValue into 0, so with no type selected ValueId ends as 0.
      vrcCurrentObject.ValueId = 0;
      vrcCurrentObject.ValueId = Convert.ToInt32(frintFileType.EditValue);
      vrcCurrentObject.Description = frtxtDescription.Text;
      vrcCurrentObject.Name = frtxtFileName.Text;
    }

    /// <summary>
    /// Metoda walidująca poprawność danych wprowadzanych w kontrolki
    /// </summary>
    public bool ValidateControls()
    {
      // The result is true when any check fails, so true means the data is not valid.
      bool result = false;

      // Only the first failing check shows a message box; every failing control still gets an
      // error icon.
      bool shouldShow = true;

      // Icons from an earlier run are cleared first.
      epvError.ClearErrors();

      // jeżeli nie podano nazwy pliku, to przy kontrolce nazwy wyświetlany jest błąd
      if (string.IsNullOrEmpty(frtxtFileName.Text))
      {
        epvError.SetError(frtxtFileName,
          Cl_ResourceProvider.GetMessageDescription("NoFileName", "elmeTia.FilesLibrary.Utilities.Resource.File.File"),
          ErrorType.Critical);
        epvError.SetIconAlignment(frtxtFileName, ErrorIconAlignment.MiddleRight);

        if (shouldShow)
        {
          shouldShow = false;
          result = true;
          elmeTia.Controls.Cl_Message.Messages.Warning(
            Cl_ResourceProvider.GetMessageDescription("NoFileName", "elmeTia.FilesLibrary.Utilities.Resource.File.File"));
        }
      }

      // potrzebne jest określenie typu pliku
      if (AvailableFileType && frintFileType.EditValue == null)
      {
        epvError.SetError(frintFileType,
          Cl_ResourceProvider.GetMessageDescription("NoFileTypeSelected", "elmeTia.FilesLibrary.Utilities.Resource.FileImage.FileImage"),
          ErrorType.Critical);
        epvError.SetIconAlignment(frintFileType, ErrorIconAlignment.MiddleRight);

        if (shouldShow)
        {
          shouldShow = false;
          result = true;
          elmeTia.Controls.Cl_Message.Messages.Warning(
            Cl_ResourceProvider.GetMessageDescription("NoFileTypeSelected", "elmeTia.FilesLibrary.Utilities.Resource.FileImage.FileImage"));
        }
      }

      // jeżeli nie dodano zdjęcia, to przy kontrolce podglądu wyświetlany jest błąd
      if (frmFilePreview.Image == null)
      {
        epvError.SetError(frmFilePreview,
          Cl_ResourceProvider.GetMessageDescription("NoFileAdded", "elmeTia.FilesLibrary.Utilities.Resource.FileImage.FileImage"),
          ErrorType.Critical);
        epvError.SetIconAlignment(frmFilePreview, ErrorIconAlignment.MiddleRight);

        if (shouldShow)
        {
          shouldShow = false;
          result = true;
          elmeTia.Controls.Cl_Message.Messages.Warning(
            Cl_ResourceProvider.GetMessageDescription("NoFileAdded", "elmeTia.FilesLibrary.Utilities.Resource.FileImage.FileImage"));
        }
      }
      return result;
    }
    #endregion

    #region --- Event
    /// <summary>
    /// Wypełnia źródła danych przy wczytywaniu kontrolki
    /// </summary>
    private void UC_File_Load(object vrpSender, EventArgs vrpE)
    {
      if (DesignMode == false)
      {
        // The type list is filled before Fill sets the lookup's value, so the stored type can be
        // matched to a row.
        LoadDataSource();
        Fill();
      }
    }

    /// <summary>
    /// Obsługa kliknięcia przycisku dodawania dokumentu
    /// </summary>
    private void btnAdd_Click(object vrpSender, EventArgs vrpE)
    {
      try
      {
        // Errors that escape the dialog handling are passed to the log.
        OpenDialog();
      }
      catch (Exception exception)
      {
        Cl_Log.Log.HandleException(exception);
      }
    }

    /// <summary>
    /// Obsługa kliknięcia przycisku usuwania dokumnetu
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
      try
      {
        // Deleting happens only after the user confirms.
        if (elmeTia.Controls.Cl_Message.Messages.Question(
              elmeTia.FilesLibrary.Utilities.Resource.FileImage.FileImage.DeleteFileQuestion,
              elmeTia.Utilities.E_WhitespaceCharacterType.NewLine))
          DeleteFile();
      }
      catch (Exception exception)
      {
        Cl_Log.Log.HandleException(exception);
      }
    }
    #endregion
  }
}
