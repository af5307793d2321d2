/*
 * Adds one user-chosen file to a repository. AddFileToRepository takes a path from the file
 * selector and turns it into I_FileInfoSimple. It then asks the existence checker whether a file
 * with that name and extension is already in the repository. If so, it looks up that file's Id and
 * calls the helper's SaveFileVersionToRepository; otherwise it calls SaveNewItemToRepository. The
 * protected virtual getters let derived classes supply their own selector, info getter and
 * checker.
 */
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.DragDrop;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public class Cl_RepositoryFileAdder : I_RepositoryFileAdder
    {
        protected readonly Cl_RepositoryConnection vrcConnection;
        protected readonly I_AddFileToRepositoryHelper vrcAddFileToRepositoryHelper;
        Cl_FileInfoGetter vrcFileInfoGetter;
        I_RepositoryFileExistenceChecker vrcRepositoryFileExistenceChecker;

        public Cl_RepositoryFileAdder(Cl_RepositoryConnection vrpConnection, I_AddFileToRepositoryHelper vrpAddFileToRepositoryHelper)
        {
            vrcConnection = vrpConnection;
            vrcAddFileToRepositoryHelper = vrpAddFileToRepositoryHelper;
        }

        /// <summary>
        /// Returns true once the helper call has returned.
        /// </summary>
        public bool AddFileToRepository(int? vrpRepositoryId)
        {
            string x_path = GetFileSelector().SelectFilePath();

            I_FileInfoSimple x_file = GetFileInfoGetter().GetFileInfo(x_path);

            AddFileToRepository(x_file, vrpRepositoryId);

            return true;
        }

        void AddFileToRepository(I_FileInfoSimple vrlFile, int? vrpRepositoryId)
        {
            if (IsFileInRepository(vrpRepositoryId, vrlFile.Name, vrlFile.Extension))
            {
                vrcAddFileToRepositoryHelper.SaveFileVersionToRepository(vrpRepositoryId, GetFileInRepositoryId(vrpRepositoryId, vrlFile.Name, vrlFile.Extension), vrlFile);
            }
            else
            {
                vrcAddFileToRepositoryHelper.SaveNewItemToRepository(vrpRepositoryId, vrlFile);
            }
        }

        /// <summary>
        /// Builds a fresh ClM_RepoFile on each call instead of using
        /// GetRepositoryFileExistenceChecker, so overriding that getter does not change how the Id
        /// is found.
        /// </summary>
        int GetFileInRepositoryId(int? vrpRepositoryId, string vrpName, string vrpExtension)
        {
            return new ClM_RepoFile(vrcConnection).GetFileFromRepository(vrpRepositoryId, vrpName, vrpExtension).Id;
        }

        bool IsFileInRepository(int? vrpRepositoryId, string vrpFileName, string vrpExtension)
        {
            return GetRepositoryFileExistenceChecker().IsFileInRepository(vrpRepositoryId, vrpFileName, vrpExtension);
        }

        /// <summary>
        /// Created on first use and reused afterwards. The file selector, by contrast, is new on
        /// every call.
        /// </summary>
        protected virtual I_FileInfoGetter GetFileInfoGetter()
        {
            if (vrcFileInfoGetter == null)
            {
                vrcFileInfoGetter = new Cl_FileInfoGetter();
            }

            return vrcFileInfoGetter;
        }

        protected virtual I_RepositoryFileExistenceChecker GetRepositoryFileExistenceChecker()
        {
            if (vrcRepositoryFileExistenceChecker == null)
            {
                vrcRepositoryFileExistenceChecker = new ClM_RepoFile(vrcConnection);
            }

            return vrcRepositoryFileExistenceChecker;
        }

        protected virtual I_FileSelector GetFileSelector() => new Cl_FileSelector();
    }
}
