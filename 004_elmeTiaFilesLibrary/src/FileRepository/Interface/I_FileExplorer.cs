/*
 * Gives callers the DevExpress TreeList control that the explorer uses.
 */
using DevExpress.XtraTreeList;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_FileExplorer
  {
    TreeList TreeList { get; }
  }
}
