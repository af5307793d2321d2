/*
 * Keeps snapshots of object-file collection managers so that edits can be undone. SaveState stores
 * a clone keyed by the live instance, and RestoreState copies that clone back and then forgets it.
 * Both methods ignore objects of any other type. Calling RestoreState for a manager with no saved
 * snapshot throws.
 */
using System.Collections.Generic;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.StateManager.CloneProvider;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities.EntityStateManager.CloneProvider;
using elmeTia.Utilities.EntityStateManager.Utilities;
using elmeTia.Utilities.ObjectStateManager;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.StateManager
{
    public class Cl_ObjectFileCollectionManagerStateSaver : I_ObjectStateManager
    {
        /// <summary>
        /// Keys are the live managers and values are their clones. Lookups use the key's Equals and
        /// GetHashCode.
        /// </summary>
        private readonly Dictionary<object, object> vrcObjectsList;
        private readonly I_CloneProvider vrcCloneProvider;
        private readonly Cl_RepositoryConnection vrcConnection;

        public Cl_ObjectFileCollectionManagerStateSaver(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
            vrcObjectsList = new Dictionary<object, object>();
            vrcCloneProvider = CreateCloneProvider();
        }

        private I_CloneProvider CreateCloneProvider()
        {
            return new Cl_ObjectFileCollectionManagerCloneProvider(vrcConnection);
        }

        public void SaveState(object vrpObject)
        {
            if (vrpObject is Cl_ObjectFileCollectionManager)
            {
                var vrlItem = vrcCloneProvider.Clone(vrpObject);
                // Saving twice replaces the older snapshot, so only the most recent state can be
                // restored.
                if (vrcObjectsList.ContainsKey(vrpObject))
                {
                    vrcObjectsList.Remove(vrpObject);
                }
                vrcObjectsList.Add(vrpObject, vrlItem);
            }
        }

        public void RestoreState(object vrpObject)
        {
            if (vrpObject is Cl_ObjectFileCollectionManager)
            {
                object vrlObject = null;
                if (vrcObjectsList.TryGetValue(vrpObject, out vrlObject))
                {
                    vrcCloneProvider.RestoreObject(vrpObject, vrlObject);
                    // The snapshot is used up here. A second RestoreState for the same manager
                    // without a new SaveState throws Cl_ItemStateNotSavedException.
                    vrcObjectsList.Remove(vrpObject);
                }
                else
                {
                    throw new Cl_ItemStateNotSavedException();
                }
            }
        }
    }
}
