/*
 * Event arguments that carry a sequence of entities together with a Cancel flag a handler can set.
 * The arguments object can be enumerated directly, and each enumeration goes through Entities
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace elmeTia.Controls.BaseForms.Utilities
{
    public class Cl_EntityEnumerableEventArgs<T> : EventArgs, IEnumerable<T>
    {
        public Cl_EntityEnumerableEventArgs(IEnumerable<T> vrpEntities)
        {
            this.Entities = vrpEntities;
        }
        public bool Cancel { get; set; }

        public IEnumerable<T> Entities { get; private set; }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (T vrlItem in Entities)
            {
                yield return vrlItem;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Entities.GetEnumerator();
        }
    }
}
