/*
 * Exports a stored file to disk. It asks a destination selector for a path built from the name and
 * extension, loads the data by its Guid through a data manager, and then writes the bytes. All
 * three helpers come from protected virtual factory methods, so subclasses can replace each of
 * them.
 */
using System;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public class Cl_FileSavingOperator : I_FileSavingOperator
    {
        public void SelectDestinationAndSaveFile(Cl_RepositoryConnection vrpConnection , string vrpFileName, string vrpExtension, Guid vrpRepoFileDataId)
        {
            var vrlPath = GetFileDestinationSelector().SelectDirectory(vrpFileName, vrpExtension);
            // The path is chosen before the data lookup, so a Guid with no data raises
            // ArgumentException only after the selection step has run.
            var vrlFileData = GetFileDataManager(vrpConnection).GetDataByGuid(vrpRepoFileDataId);
            if (vrlFileData != null)
            {
                var vrlData = vrlFileData.Data;
                GetFileOnDriveSaver().SaveFileOnDrive(vrlPath, vrlData);
            }
            else
            {
                throw new ArgumentException("Brak danych dla pliku o numerze guid " + vrpRepoFileDataId);
            }
        }

        protected virtual I_FileDataManager GetFileDataManager(Cl_RepositoryConnection vrpConnection)
        {
            return new Cl_FileDataManagerFactory().GetFileDataManager(vrpConnection);
        }

        protected virtual FileRepository.Utilities.I_FileDestinationSelector GetFileDestinationSelector()
        {
            return new FileRepository.Utilities.Cl_FileDestinationSelector();
        }

        protected virtual I_FileOnDriveSaver GetFileOnDriveSaver()
        {
            return new Cl_FileOnDriveSaver();
        }
    }
}
