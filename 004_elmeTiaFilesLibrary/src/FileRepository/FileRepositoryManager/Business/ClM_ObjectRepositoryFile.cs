/*
 * Gathers the files and file versions attached to one object, identified by program id, object id
 * and object type. It reads them from two repository managers that share one connection and
 * returns them as a single combined collection.
 */
using System.Collections.Generic;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Business
{
    public class ClM_ObjectRepositoryFile : I_ObjectRepositoryFileLoader
    {
        private readonly Cl_RepositoryConnection vrcConnection;

        public ClM_ObjectRepositoryFile(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }
                
        public IEnumerable<I_ObjectRepositoryBaseFileEntity> LoadObjectAssignedFiles(int vrpProgramId, int vrpObjectId, int vrpObjectType)
        {
            // A HashSet drops entries that compare equal, so an entity returned twice appears only
            // once. Files are added before versions, but a HashSet does not promise that order
            // when it is enumerated.
            var vrlList = new HashSet<I_ObjectRepositoryBaseFileEntity>();
            
            var vrlObjectFileManager = new ClM_RepoObjectFile(vrcConnection);
            var vrlObjectFileVersionManager = new ClM_RepoObjectFileVersion(vrcConnection);
            
            vrlObjectFileManager.GetRepoObjectFiles(vrpObjectId, vrpObjectType, vrpProgramId).Foreach(x => { vrlList.Add(x); });
            vrlObjectFileVersionManager.GetRepoObjectFileVersions(vrpObjectId, vrpObjectType, vrpProgramId).Foreach(x => { vrlList.Add(x); });

            return vrlList;
        }
    }
}
