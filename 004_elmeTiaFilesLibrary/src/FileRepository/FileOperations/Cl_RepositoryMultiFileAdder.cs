/*
 * Lets the user pick several files and hands them to the batch helper. Each selected path becomes
 * an I_FileInfoSimple through the info getter, and the whole list goes to SaveFilesToRepository
 * with the repository id. The selector and the getter are created on first use and then cached.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.DragDrop;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public class Cl_RepositoryMultiFileAdder : I_RepositoryMultiFileAdder
    {
        protected readonly Cl_RepositoryConnection vrcConnection;
        protected readonly I_AddMultiFileToRepositoryHelper vrcAddMultiFileToRepositoryHelper;
        I_FileSelector vrcFileSelector;
        Cl_FileInfoGetter vrcFileInfoGetter;

        public Cl_RepositoryMultiFileAdder(Cl_RepositoryConnection vrpConnection, I_AddMultiFileToRepositoryHelper vrpAddMultiFileToRepositoryHelper)
        {
            this.vrcConnection = vrpConnection;
            this.vrcAddMultiFileToRepositoryHelper = vrpAddMultiFileToRepositoryHelper;
        }

        public bool AddFilesToRepository(int? vrpRepositoryId)
        {
            // ToList runs the selection and every GetFileInfo call here, once, instead of each
            // time the helper enumerates the sequence.
            IEnumerable<I_FileInfoSimple> x_files = GetFileSelector().SelectFilesPaths()
                .Select(x => this.GetFileInfoGetter().GetFileInfo(x)).ToList();

            vrcAddMultiFileToRepositoryHelper.SaveFilesToRepository(vrpRepositoryId, x_files);

            // Returns true once SaveFilesToRepository has returned.
            return true;
        }

        protected virtual I_FileSelector GetFileSelector()
        {
            if (vrcFileSelector == null)
            {
                vrcFileSelector = new Cl_FileSelector();
            }

            return vrcFileSelector;
        }

        protected virtual I_FileInfoGetter GetFileInfoGetter()
        {
            if (vrcFileInfoGetter == null)
            {
                vrcFileInfoGetter = new Cl_FileInfoGetter();
            }

            return vrcFileInfoGetter;
        }
    }
}
