/*
 * Event arguments that carry one entity and a Cancel flag a handler can set.
 */
using System;

namespace elmeTia.Controls.BaseForms.Utilities
{
    public class Cl_EntityEventArgs<T> : EventArgs
    {
        public Cl_EntityEventArgs(T vrpEntity)
        {
            Entity = vrpEntity;
        }
        public T Entity { get; private set; }
        public bool Cancel { get; set; }
    }
}
