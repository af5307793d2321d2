/*
 * Returns a ClE_RepoFileInfoHistory for a given ClE_RepoFile.
 */
using elmeTia.FilesLibrary.FileRepository.Entity;

namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public interface I_FileInfoHistoryGetter
    {
        ClE_RepoFileInfoHistory GetFileInfoHistory(ClE_RepoFile vrpFile);
    }
}
