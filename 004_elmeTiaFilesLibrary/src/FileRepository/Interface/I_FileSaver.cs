/*
 * Exposes what saving a repository file draws on: the file entity, the Guid of its data, the
 * repository connection and Common.
 */
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;
using System;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_FileSaver
  {
    ClE_RepoFile File { get; }
    Guid FileDataGuid { get; }
    Cl_RepositoryConnection Connection { get; }
    I_Common Common { get; }
  }
}
