/*
 * Makes deep copies of object graphs by reflection and can later write a saved copy back into the
 * live object, putting its earlier state back. Clone walks every writeable, non-indexed instance
 * property, public or not. Values and strings are copied, collections get new collections of
 * cloned items, properties whose accessors are all virtual keep the same reference, and other
 * objects are cloned recursively. CloneCollection records, for each original collection, which
 * original item maps to which clone. RestoreCollection uses that map to restore surviving items in
 * place, put back items that were removed, and drop items added since. Property inspection,
 * property listing and collection changes are handed to the three injected helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Utilities.EntityStateManager.CloneProvider.ReflectionCloneProvider
{
    public class Cl_ReflectionCloneProvider : I_CloneProvider
    {
        /// <summary>
        /// Keyed by the original collection, compared by Equals. Each value maps an original item
        /// to its clone; CloneCollection fills it and RestoreCollection empties it.
        /// </summary>
        private readonly Dictionary<object, Dictionary<object, object>> vrcObjectDictionary;
        private readonly I_ReflectionCollectionManager vrcCollectionManager;
        private readonly I_ReflectionPropertyGetter vrcPropertyGetter;
        private readonly I_ReflectionPropertyChecker vrcPropertyChecker;


        /// <summary>
        /// Default wiring with the reflection helpers. Until InjectObjectStateManager is called,
        /// items removed during a restore are not reported to any state manager.
        /// </summary>
        public Cl_ReflectionCloneProvider() : this(new Cl_ReflectionCollectionManager(), new Cl_ReflectionPropertyChecker(), new Cl_ReflectionPropertyGetter()) { }

        public Cl_ReflectionCloneProvider(I_ReflectionCollectionManager vrpCollectionManager, I_ReflectionPropertyChecker vrpPropertyChecker, I_ReflectionPropertyGetter vrpPropertyGetter)
        {
            vrcPropertyGetter = vrpPropertyGetter;
            vrcPropertyChecker = vrpPropertyChecker;
            vrcCollectionManager = vrpCollectionManager;
            vrcObjectDictionary = new Dictionary<object, Dictionary<object, object>>();
        }

        /// <summary>
        /// Metoda na podstawie danych z obiektu źródłowego aktualizuje dane obiektu docelowego
        /// </summary>
        /// <param name="vrpDestinationObject">Obiekt celu, który ma zostać zaktualizowany</param>
        /// <param name="vrpSourceObject">Obiekt z którego pobierane będą dane</param>
        public object RestoreObject(object vrpDestinationObject, object vrpSourceObject)
        {
            // Walks the source's runtime type and sets each property on the destination, so the
            // destination is expected to be of the same type. A null source throws
            // NullReferenceException here.
            var sourceInstanceType = vrpSourceObject.GetType();

            foreach (var property in vrcPropertyGetter.GetPropertiesFromType(sourceInstanceType))
            {
                if ((vrcPropertyChecker.IsWriteable(property)) && (!property.GetIndexParameters().Any()))
                {
                    if (vrcPropertyChecker.IsValueProperty(property))
                    {
                        // Value types and strings are assigned straight from the saved copy; for a
                        // struct, this replaces the whole value.
                        property.SetValue(vrpDestinationObject, property.GetValue(vrpSourceObject, null), null);
                    }
                    else
                    {
                        object destinationProperty = property.GetValue(vrpDestinationObject, null);
                        object sourceProperty = property.GetValue(vrpSourceObject, null);

                        if (vrcPropertyChecker.IsCollection(sourceProperty))
                        {
                            // Only the live collection is passed. Its contents are rebuilt from
                            // the map saved when it was cloned, not from sourceProperty.
                            RestoreCollection(destinationProperty as IEnumerable<object>);
                        }
                        else if (vrcPropertyChecker.IsVirtualProperty(property))
                        {
                            // A property whose accessors are all virtual gets back the very
                            // reference held in the copy, matching Clone, which shared it.
                            property.SetValue(vrpDestinationObject, sourceProperty, null);
                        }
                        else if (sourceProperty == null)
                        {
                            property.SetValue(vrpDestinationObject, null, null);
                        }
                        else
                        {
                            // A byte array has no writeable properties to restore into, so the
                            // saved copy itself is put back.
                            property.SetValue(vrpDestinationObject, destinationProperty == null || sourceProperty is byte[] ? sourceProperty : RestoreObject(destinationProperty, sourceProperty), null);
                        }
                    }
                }
            }

            return vrpDestinationObject;
        }

        /// <summary>
        /// Passes the state manager on to the collection manager, which reports each item that
        /// RestoreCollection removes. Does nothing if no collection manager was given.
        /// </summary>
        public void InjectObjectStateManager(I_ObjectSystemStateManager vrpStateManager)
        {
            if (vrcCollectionManager != null)
            {
                vrcCollectionManager.InjectReflectionObjectStateManager(vrpStateManager);
            }
        }

        /// <summary>
        /// The copy is created from the runtime type, which needs a public parameterless
        /// constructor unless the object is a byte array.
        /// </summary>
        public object Clone(object vrpSourceObject)
        {
            if (vrpSourceObject == null)
            {
                throw new ArgumentNullException("Klonowany obiekt nie może mieć wartości null");
            }

            var sourceInstanceType = vrpSourceObject.GetType();

            object destinationObject = CreateInstance(vrpSourceObject, sourceInstanceType);

            foreach (var property in vrcPropertyGetter.GetPropertiesFromType(sourceInstanceType))
            {
                if ((vrcPropertyChecker.IsWriteable(property)) && (!property.GetIndexParameters().Any()))
                {
                    if (vrcPropertyChecker.IsValueProperty(property))
                    {
                        property.SetValue(destinationObject, property.GetValue(vrpSourceObject, null), null);
                    }
                    else
                    {
                        object sourceProperty = property.GetValue(vrpSourceObject, null);
                        if (vrcPropertyChecker.IsCollection(sourceProperty))
                        {
                            // The new collection holds clones of each item, and the pairs of
                            // original and clone are kept for RestoreCollection.
                            object clonesProperty = CloneCollection(sourceProperty as IEnumerable<object>);
                            property.SetValue(destinationObject, clonesProperty, null);
                        }
                        else if (vrcPropertyChecker.IsVirtualProperty(property))
                        {
                            // Properties whose accessors are all virtual are shared, not copied:
                            // the clone points to the same object.
                            property.SetValue(destinationObject, sourceProperty, null);
                        }
                        else if (sourceProperty == null)
                        {
                            property.SetValue(destinationObject, null, null);
                        }
                        else
                        {
                            // Nested objects are cloned recursively by the same rules, giving a
                            // deep copy below this property.
                            property.SetValue(destinationObject, Clone(sourceProperty), null);
                        }
                    }
                }
            }

            return destinationObject;
        }

        private static object CreateInstance(object vrpObject, Type vrpObjectType)
        {
            // Arrays have no parameterless constructor, so a byte array is copied into a new array
            // of the same length.
            if(vrpObject is byte[])
            {
                return (vrpObject as byte[]).Clone();
            }

            return Activator.CreateInstance(vrpObjectType);
        }

        private object CloneCollection(IEnumerable<object> vrpCollection)
        {
            // The new collection has the original's runtime type, which must have a public
            // parameterless constructor. Items are added through that type's Add method in the
            // original order.
            object clonedCollection = Activator.CreateInstance(vrpCollection.GetType());
            vrcObjectDictionary.Remove(vrpCollection);
            foreach (var item in vrpCollection)
            {
                object clonedObject = Clone(item);
                vrcCollectionManager.AddObjectToCollection(clonedCollection, clonedObject);

                // The map for a collection is created on first use. Add throws if the same item
                // appears twice; an earlier map for the same collection is dropped before cloning
                // so a new clone replaces it.
                if (!vrcObjectDictionary.ContainsKey(vrpCollection))
                {
                    vrcObjectDictionary.Add(vrpCollection, new Dictionary<object, object>());
                }
                vrcObjectDictionary[vrpCollection].Add(item, clonedObject);
            }

            return clonedCollection;           
        }



        private void RestoreCollection(IEnumerable<object> vrpDestinationCollection)
        {
            if (vrpDestinationCollection != null)
            {

                // Items are gathered first and removed after the loop, because removing from a
                // collection while enumerating it breaks the enumeration.
                List<object> objectsToRemove = new List<object>();
                foreach (var item in vrpDestinationCollection)
                {
                    if (vrcObjectDictionary.ContainsKey(vrpDestinationCollection))
                    {
                        object restoredItem = null;
                        // The lookup uses the items' Equals and GetHashCode, so an item that
                        // compares equal to a cloned original is treated as that original.
                        if (vrcObjectDictionary[vrpDestinationCollection].TryGetValue(item, out restoredItem))
                        {
                            // A surviving item is restored in place from its clone and taken out
                            // of the map, so whatever remains afterwards are items no longer in
                            // the collection.
                            RestoreObject(item, restoredItem);
                            vrcObjectDictionary[vrpDestinationCollection].Remove(item);
                        }
                        else
                        {
                            // An item with no saved clone was added after cloning, so it is
                            // removed.
                            objectsToRemove.Add(item);
                        }
                    }
                    else
                    {
                        // With no map for this collection, for example one that was never cloned,
                        // every current item is removed.
                        objectsToRemove.Add(item);
                    }
                }

                // Items cloned earlier but missing now are put back as their clones. For a map
                // {A→A', B→B'} with only A left in the collection, B' is added.
                if (vrcObjectDictionary.ContainsKey(vrpDestinationCollection) && vrcObjectDictionary[vrpDestinationCollection].Count > 0)
                {
                    foreach (var item in vrcObjectDictionary[vrpDestinationCollection])
                    {
                        vrcCollectionManager.AddObjectToCollection(vrpDestinationCollection, item.Value);
                    }
                    // The map is emptied but its key is kept, so a second restore without a new
                    // clone removes every item.
                    vrcObjectDictionary[vrpDestinationCollection].Clear();
                }

                // Removal comes last, after re-adding, and each removed item is passed to the
                // state manager if one was injected.
                vrcCollectionManager.RemoveFromCollection(vrpDestinationCollection, objectsToRemove);
            }
        }
    }
}
