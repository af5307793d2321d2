/*
 * Copies and restores the per-object file lists of an object-file collection manager. Clone builds
 * a new manager with the same common context and this provider's connection, then re-adds every
 * file of every object. RestoreObject empties the destination's map and re-adds the source's files
 * in the same way.
 */
using System;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.StateManager;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.EntityStateManager.CloneProvider;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.StateManager.CloneProvider
{
    public class Cl_ObjectFileCollectionManagerCloneProvider : I_CloneProvider
    {
        protected readonly Cl_RepositoryConnection vrcConnection;
        
        public Cl_ObjectFileCollectionManagerCloneProvider(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        public object Clone(object vrpSourceObject)
        {
            var vrlSourceObject = vrpSourceObject as Cl_ObjectFileCollectionManager;
            if (vrlSourceObject != null)
            {
                var vrlClone =
                    new Cl_ObjectFileCollectionManager(vrlSourceObject.Common, vrcConnection);
                foreach (var vrlBase in vrlSourceObject.ObjectsWithFiles)
                {
                    // Each file is added back through AddFileToObject rather than by copying the
                    // dictionary, so the clone's map is built by the manager's own add logic.
                    vrlBase.Value.Foreach(vrpItem => { vrlClone.AddFileToObject(vrlBase.Key, vrpItem); });
                }

                return vrlClone;
            }
            throw new ArgumentException("Nie można klonować wskazanego obiektu");
        }

        public object RestoreObject(object vrpDestinationObject, object vrpSourceObject)
        {
            var vrlDestinationManager = vrpDestinationObject as Cl_ObjectFileCollectionManager;
            var vrlSourceManager = vrpSourceObject as Cl_ObjectFileCollectionManager;

            if (vrlDestinationManager != null && vrlSourceManager != null)
            {
                // Clearing first makes the destination match the source exactly. Without it, files
                // attached after the snapshot would remain.
                vrlDestinationManager.ObjectsWithFiles.Clear();
                foreach (var vrlSource in vrlSourceManager.ObjectsWithFiles)
                {
                    vrlSource.Value.Foreach(vrpItem => { vrlDestinationManager.AddFileToObject(vrlSource.Key, vrpItem); });
                }
                return vrlDestinationManager;
            }
            // Any argument that is not an object-file collection manager, null included, throws
            // ArgumentException.
            throw new ArgumentException("Nie można dokonać operacji przywracania stanu na przekazanych obiektach");
        }

        public void InjectObjectStateManager(I_ObjectSystemStateManager vrpStateManager)
        {
            
        }
    }
}
