/*
 * Converts a collection of object file link entities into a collection of
 * Cl_ObjectRepositoryFileView items.
 */
using System.Collections.Generic;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities
{
  public interface I_ObjectRepositoryFileViewFactory
  {
    IEnumerable<Cl_ObjectRepositoryFileView> ConvertObjectFileCollectionToView(IEnumerable<I_ObjectRepositoryBaseFileEntity> vrpBaseCollection);
  }
}
