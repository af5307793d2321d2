/*
 * Holds file dialog filter entries in the Windows Forms Filter format. Each entry is a display
 * text and a semicolon-separated list of patterns, split by a bar. To build one combined filter,
 * join several entries with a further bar.
 */
namespace elmeTia.FilesLibrary.Utilities
{
  public static class Cl_FileExtension
  {
    public const string cnsFileTypeBitMap = " Pliki map bitowych (*.bmp)|*.bmp";
    public const string cnsFileTypeJPEG = " JPEG (*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif";
    public const string cnsFileTypePNG = " PNG (*.png)|*.png";
    public const string cnsFileTypeGIF = " GIF (*.gif)|*.gif";
    public const string cnsFileTypeTIFF = " TIFF (*.tif;*.tiff)|*.tif;*.tiff";
    /// <summary>
    /// Puts the patterns of the five image entries above together into a single entry.
    /// </summary>
    public const string cnsFileTypePicture = " Wszystkie typy obrazów |*.bmp;*.jpg;*.jpeg;*.jpe;*.jfif;*.png;*.gif;*.tif;*.tiff";
    public const string cnsFileTypeAll = " Wszystkie pliki (*.*)|*.*";
    public const string cnsFileTypeExcel = "Pliki programu Excel (*.xls;*.xlsx;*xlsm;*xlsb)|*.xls;*.xlsx;*xlsm;*xlsb";
  }
}
