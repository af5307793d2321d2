/*
 * Turns the base file entities attached to an object into view rows and fills in their display
 * data from the repository. Rows for file versions and rows for plain files are split into two
 * groups, and each group is looked up in one batch by FileId. Matching rows then receive name,
 * extension, size and version. Rows with no matching record keep the values the row constructor
 * gave them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities
{
    public class Cl_ObjectRepositoryFileViewFactory : I_ObjectRepositoryFileViewFactory
    {
        protected readonly Cl_RepositoryConnection vrcConnection;

        public Cl_ObjectRepositoryFileViewFactory(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        public virtual IEnumerable<Cl_ObjectRepositoryFileView> ConvertObjectFileCollectionToView(IEnumerable<I_ObjectRepositoryBaseFileEntity> vrpBaseCollection)
        {
            if (vrpBaseCollection == null)
            {
                // A null collection throws ArgumentNullException. An empty one yields an empty
                // list and makes no repository query.
                throw new ArgumentNullException("Należy zainicjować listę plików obiektu");
            }

            // ToList makes the update methods edit the same row instances that are returned. A
            // lazy Select would build new rows on each enumeration and lose the updates.
            var vrlConvertedCollection = vrpBaseCollection.Select(x => new Cl_ObjectRepositoryFileView(x)).ToList();
            UpdateInfo(vrlConvertedCollection);

            return vrlConvertedCollection;
        }

        private void UpdateInfo(IEnumerable<Cl_ObjectRepositoryFileView> vrpList)
        {
            UpdateFileVersionsInfo(vrpList.Where(x => x.IsFileVersion));
            UpdateFilesInfo(vrpList.Where(x => !x.IsFileVersion));
        }

        private void UpdateFilesInfo(IEnumerable<Cl_ObjectRepositoryFileView> vrpFiles)
        {
            if (vrpFiles.Any())
            {
                var vrlFileManager = new ClM_RepoFile(vrcConnection);
                vrlFileManager.GetFiles(vrpFiles.Select(x => x.FileId)).Foreach(vrlFile =>
                {
                    // Each FileId may appear at most once in its group, because SingleOrDefault
                    // throws InvalidOperationException when two rows match.
                    var vrlItems = vrpFiles.SingleOrDefault(x => x.FileId == vrlFile.Id);
                    if (vrlItems != null)
                    {
                        vrlItems.Name = vrlFile.Name;
                        vrlItems.Extension = vrlFile.Extension;
                        vrlItems.Size = vrlFile.Size;
                        vrlItems.Version = vrlFile.Version;
                    }
                });
            }
        }

        private void UpdateFileVersionsInfo(IEnumerable<Cl_ObjectRepositoryFileView> vrpVersions)
        {
            if (vrpVersions.Any())
            {
                var vrlFileManager = new ClM_RepoFileVersion(vrcConnection);
                vrlFileManager.GetFileVersionsWithInfo(vrpVersions.Select(x => x.FileId)).Foreach(vrlVersion =>
                {
                    var vrlItems = vrpVersions.SingleOrDefault(x => x.FileId == vrlVersion.Id);
                    if (vrlItems != null)
                    {
                        // Version rows take their name and extension from the version's Info
                        // record, but their size and version number from the version itself.
                        vrlItems.Name = vrlVersion.Info.Name;
                        vrlItems.Extension = vrlVersion.Info.Extension;
                        vrlItems.Size = vrlVersion.Size;
                        vrlItems.Version = vrlVersion.Version;
                    }
                });
            }
        }
    }
}
