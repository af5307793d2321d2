/*
 * Loads the repository file links assigned to one object, selected by program id, object id and
 * integer object type.
 */
using System.Collections.Generic;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Business
{
  public interface I_ObjectRepositoryFileLoader
  {
    IEnumerable<I_ObjectRepositoryBaseFileEntity> LoadObjectAssignedFiles(int vrpProgramId, int vrpObjectId, int vrpObjectType);
  }
}
