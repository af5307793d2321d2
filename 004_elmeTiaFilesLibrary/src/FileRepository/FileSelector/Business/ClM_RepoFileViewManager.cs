/*
 * Builds the file selector's list for one repository: each file is paired with its versions and
 * their info. One versions query is made for each file.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileSelector.Business
{
    public class ClM_RepoFileViewManager : I_RepoFileViewManager
    {
        private Cl_RepositoryConnection vrcConnection;

        public ClM_RepoFileViewManager(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        public IEnumerable<Cl_RepoFileView> LoadRepoFileViewList(int? vrpRepositoryId)
        {
            ClM_RepoFile lrcRepoFileManager = new ClM_RepoFile(vrcConnection);
            ClM_RepoFileVersion vrlRepoFileVersionManager = new ClM_RepoFileVersion(vrcConnection);

            // ToList runs the per-file version queries at once, while both managers are in scope,
            // instead of deferring them to whoever enumerates the result.
            return lrcRepoFileManager.LoadRepositoryFiles(vrpRepositoryId)
                .Select(vrlFile => new Cl_RepoFileView(vrlFile, vrlRepoFileVersionManager.GetFileVersionsWithInfo(vrlFile.Id))).ToList();
        }
    }
}
