/*
 * Changes collections by reflection, calling the runtime type's public Add and Remove methods one
 * item at a time, so any type with such methods works without a common interface. Items removed
 * through RemoveFromCollection are also passed to the state manager, once one has been set with
 * InjectReflectionObjectStateManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace elmeTia.Utilities.EntityStateManager.CloneProvider.ReflectionCloneProvider
{
    public class Cl_ReflectionCollectionManager : I_ReflectionCollectionManager
    {
        private I_ObjectSystemStateManager vrcObjectStateManager;

        public void RemoveFromCollection(object vrpDestinationEnumerable, object vrpObjectsToRemove)
        {
            // vrpObjectsToRemove must be a sequence of reference-type items; anything else throws
            // ArgumentException, and an empty sequence does nothing.
            if (vrpObjectsToRemove is IEnumerable<object> removeList)
            {
                if (removeList.Any())
                {
                    // Looks up a public method named Remove. A type without one is left unchanged,
                    // and a type with several Remove overloads makes GetMethod throw
                    // AmbiguousMatchException.
                    var removed = vrpDestinationEnumerable.GetType().GetMethod("Remove");

                    if (removed != null)
                    {
                        foreach (var item in removeList)
                        {
                            removed.Invoke(vrpDestinationEnumerable, new object[] { item });
                            if (vrcObjectStateManager != null)
                            {
                                vrcObjectStateManager.RemoveObjectFromSystem(item);
                            }
                        }
                    }
                }
            }
            else
            {
                throw new ArgumentException("Obiekt elementów do usunięcia musi implementować interfejs IEnumerable");
            }
        }

        public void AddObjectToCollection(object vrpCollection, object vrpClonedObject)
        {
            // A collection type without a public Add method gets no items, and no error is raised.
            var adding = vrpCollection.GetType().GetMethod("Add");

            if (adding != null)
            {
                adding.Invoke(vrpCollection, new object[] { vrpClonedObject });
            }
        }

        public void InjectReflectionObjectStateManager(I_ObjectSystemStateManager vrpStateManager)
        {
            vrcObjectStateManager = vrpStateManager;
        }
    }
}
