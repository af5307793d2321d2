/*
 * Adds cloned objects to collections and removes objects from them, and receives the state manager
 * by injection. The collections are typed as object, so callers get no compile-time check that an
 * argument is a collection.
 */
namespace elmeTia.Utilities.EntityStateManager.CloneProvider.ReflectionCloneProvider
{
    using System.Runtime.CompilerServices;

    public interface I_ReflectionCollectionManager
    {
        void AddObjectToCollection(object vrpCollection, object vrpClonedObject);
        void InjectReflectionObjectStateManager(I_ObjectSystemStateManager vrpStateManager);
        void RemoveFromCollection(object vrpDestinationEnumerable, object vrpObjectsToRemove);
    }
}
