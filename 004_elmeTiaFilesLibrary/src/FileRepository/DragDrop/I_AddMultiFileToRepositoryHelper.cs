/*
 * Saves a batch of simple file descriptions into one repository.
 */
using System.Collections.Generic;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public interface I_AddMultiFileToRepositoryHelper
    {
        void SaveFilesToRepository(int? vrpRepositoryId, IEnumerable<I_FileInfoSimple> vrpFiles);
    }
}
