/*
 * Holds resource names for the File, FileImage, FileList and FileImageList resources. Each name is
 * the Utilities.Resource namespace followed by a folder name and a file name.
 */
namespace elmeTia.FilesLibrary.Utilities.Resource
{
  public static class Cl_ResourceFileName
  {
    public const string cnsFile = "elmeTia.FilesLibrary.Utilities.Resource.File.File";
    public const string cnsFileImage = "elmeTia.FilesLibrary.Utilities.Resource.FileImage.FileImage";
    public const string cnsFileList = "elmeTia.FilesLibrary.Utilities.Resource.FileList.FileList";
    public const string cnsFileImageList = "elmeTia.FilesLibrary.Utilities.Resource.FileImageList.FileImageList";
  }
}
