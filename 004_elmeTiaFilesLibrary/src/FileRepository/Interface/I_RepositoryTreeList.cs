/*
 * A repository tree bound to a replaceable collection of repositories. Its connection can be
 * reassigned, and it exposes the shared Common object.
 */
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.Utilities;
using System.Collections.Generic;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_RepositoryTreeList : I_FileStreamConnectionAssignable
  {
    ICollection<ClE_Repository> DataSource { get; set; }
    I_Common Common { get; }

    /// <summary>
    /// Makes the given repository the current object of the tree.
    /// </summary>
    void SetCurrentObject(ClE_Repository vrpCurrentObject);
    /// <summary>
    /// Receives a nullable repository id when the selected repository catalog changes.
    /// </summary>
    void OnSelectedRepositoryCatalogChanged(
      int? vrpRepository);
  }
}
