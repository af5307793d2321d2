/*
 * Keeps one saved copy per object so the object can later be rolled back. SaveState asks the clone
 * provider for a copy and stores it under the live object. RestoreState gives that copy back to
 * the provider, which writes it into the live object, and then the entry is dropped. Each saved
 * copy therefore supports one restore, and a further restore needs a new SaveState first. Only the
 * provider knows how to copy and restore, and InjectObjectStateManager passes a system-level state
 * manager through to it.
 */
using System;
using System.Collections.Generic;
using elmeTia.Utilities.EntityStateManager.CloneProvider;
using elmeTia.Utilities.EntityStateManager.CloneProvider.ReflectionCloneProvider;
using elmeTia.Utilities.EntityStateManager.Utilities;
using elmeTia.Utilities.ObjectStateManager;

namespace elmeTia.Utilities.EntityStateManager
{
    public class Cl_EntityStateManager : I_ObjectStateManager
    {
        /// <summary>
        /// Does all copying and restoring; the parameterless constructor uses the reflection-based
        /// provider.
        /// </summary>
        private readonly I_CloneProvider vrcCloneProvider;
        /// <summary>
        /// Maps each live object to its saved copy; lookup uses the object's own Equals and
        /// GetHashCode.
        /// </summary>
        private readonly Dictionary<object, object> vrcObjectsList;

        public Cl_EntityStateManager() : this(new Cl_ReflectionCloneProvider())
        {
        }

        public Cl_EntityStateManager(I_CloneProvider vrpCloneProvider)
        {
            vrcCloneProvider = vrpCloneProvider;
            vrcObjectsList = new Dictionary<object, object>();
        }

        #region Interfejs I_ObjectStateManager

        public void SaveState(object vrpObject)
        {
            if (vrpObject == null)
            {
                throw new ArgumentNullException("Do metody SaveState należy przekazać poprawny obiekt o wartości innej nuż null");
            }

            // Cloning runs before the old entry is removed, so if the clone throws, the earlier
            // saved copy stays in place.
            var vrlClonedObject = vrcCloneProvider.Clone(vrpObject);

            if (vrcObjectsList.ContainsKey(vrpObject))
            {
                vrcObjectsList.Remove(vrpObject);
            }

            vrcObjectsList.Add(vrpObject, vrlClonedObject);
        }

        public void RestoreState(object vrpObject)
        {
            if (vrpObject == null)
            {
                throw new ArgumentNullException("Do metody RestoreState należy przekazać poprawny obiekt o wartości innej nuż null");
            }

            object vrlClonedObject = null;

            if (vrcObjectsList.TryGetValue(vrpObject, out vrlClonedObject))
            {
                vrcCloneProvider.RestoreObject(vrpObject, vrlClonedObject);
                // Dropping the entry after restoring means a second RestoreState without a new
                // SaveState throws Cl_ItemStateNotSavedException.
                vrcObjectsList.Remove(vrpObject);
            }
            else
            {
                throw new Cl_ItemStateNotSavedException();
            }
        }

        public void InjectObjectStateManager(I_ObjectSystemStateManager vrpStateManager)
        {
            if (vrcCloneProvider != null)
            {
                vrcCloneProvider.InjectObjectStateManager(vrpStateManager);
            }
        }

        #endregion
    }
}
