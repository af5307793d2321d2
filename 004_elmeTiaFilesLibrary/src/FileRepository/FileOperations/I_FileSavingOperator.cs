/*
 * Selects a destination and saves the data with the given Guid under a name and extension.
 */
using System;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public interface I_FileSavingOperator
    {
        void SelectDestinationAndSaveFile(Cl_RepositoryConnection vrpConnection, string vrpFileName, string vrpExtension, Guid vrpRepoFileDataId);
    }
}
