/*
 * Creates an object-to-file link entity from a selected file view, an object type and a program
 * id.
 */
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities
{
  public interface I_ObjectRepositoryFileCreator
  {
    I_ObjectRepositoryBaseFileEntity AddObjectRepositoryFile(I_RepoFileView vrpFile, int vrpObjectType, int vrpProgramId);
  }
}
