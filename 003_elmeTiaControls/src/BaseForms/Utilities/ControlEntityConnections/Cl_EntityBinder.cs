/*
 * Binder tied to one entity given at construction. Both transfer directions fall back to that
 * entity when called without an argument. They throw ArgumentException if the result is null,
 * which includes a passed object that is not a T. AddionalBinder returns this type so that calls
 * can be chained.
 */
using elmeTia.Utilities;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections
{
    /// <summary>
    /// Kolekcja kontrolek powiązanych z polami obiektu
    /// </summary>
    public class Cl_EntityBinder<T> : Cl_Binder<T> where T : class
    {
        protected T vrcEntity;

        public Cl_EntityBinder(T vrpEntity)
        {
            vrcEntity = vrpEntity;
        }

        /// <summary>
        /// The as cast gives null unless the base returns a Cl_EntityBinder&lt;T&gt;, which would
        /// break a chained call.
        /// </summary>
        public new Cl_EntityBinder<T> AddionalBinder<TValue>(Expression<Func<T, TValue>> selector, I_Binder<Control> vrpAddionalBinder)
        {
            return base.AddionalBinder<TValue>(selector, vrpAddionalBinder) as Cl_EntityBinder<T>;
        }

        public override void ConnectControlValuesToEntity(object vrpEntity = null)
        {
            T vlEntity = default(T);

            // An explicit argument takes precedence over the stored entity, so another object of
            // the same type can be bound without replacing vrcEntity.
            if (vrpEntity == null)
                vlEntity = vrcEntity;
            else
                vlEntity = vrpEntity as T;

            if (vlEntity == null)
                throw new ArgumentException($"Bindowany obiekt nie może mieć wartości null.");

            base.ConnectControlValuesToEntity(vlEntity);
        }

        public override void ConnectEntityValuesToControl(object vrpEntity = null)
        {
            T vlEntity = default(T);

            // Same choice as in ConnectControlValuesToEntity: the argument if one is given,
            // otherwise the entity from the constructor.
            if (vrpEntity == null)
                vlEntity = vrcEntity;
            else
                vlEntity = vrpEntity as T;

            if (vlEntity == null)
                throw new ArgumentException($"Bindowany obiekt nie może mieć wartości null.");

            base.ConnectEntityValuesToControl(vlEntity);
        }
    }
}
