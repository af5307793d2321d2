/*
 * Binds controls to properties of an entity of type T and copies values either way between them.
 * Bind registers a control against a property picked by a lambda, and AddionalBinder attaches a
 * nested binder to a property whose value is itself an object. All registration must happen before
 * either Connect method is called. Each Connect call walks the direct connectors first, then hands
 * each nested binder the current value of its property.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections
{
    public class Cl_Binder<T> : I_Binder<Control>
    {
        /// <summary>
        /// Duplicates are kept: two controls bound to one property are both copied, in registration
        /// order.
        /// </summary>
        protected List<Cl_ControlEntityConnector> vrcConnectors = new List<Cl_ControlEntityConnector>();

        /// <summary>
        /// This is keyed by property, so each property can carry at most one nested binder.
        /// </summary>
        protected readonly Dictionary<PropertyInfo, I_Binder<Control>> vrcAddionalBinders =
            new Dictionary<PropertyInfo, I_Binder<Control>>();

        /// <summary>
        /// Only a plain member access such as x =&gt; x.Address is accepted. A body with a
        /// conversion or a call throws InvalidOperationException, and a field makes the
        /// PropertyInfo cast throw. Registering the same property twice makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public Cl_Binder<T> AddionalBinder<TValue>(Expression<Func<T, TValue>> selector,
            I_Binder<Control> vrpAddionalBinder)
        {
            Expression body = selector;

            if (body is LambdaExpression)
            {
                body = ((LambdaExpression)body).Body;
            }

            switch (body.NodeType)
            {
                case ExpressionType.MemberAccess:
                    vrcAddionalBinders.Add((PropertyInfo)((MemberExpression)body).Member, vrpAddionalBinder);
                    break;
                default:
                    throw new InvalidOperationException();
            }

            return this;
        }

        /// <summary>
        /// This is the non-fluent form; the lambda overload below resolves the property and calls
        /// it.
        /// </summary>
        public virtual void Bind(Control vrpControl, PropertyInfo vrpEntityProperty)
        {
            vrcConnectors.Add(new Cl_ControlEntityConnector(vrpControl, vrpEntityProperty));
        }

        /// <summary>
        /// Returns the binder itself, so calls chain, e.g. Bind(x =&gt; x.Name, txtName).Bind(x
        /// =&gt; x.Age, calcAge).
        /// </summary>
        public virtual Cl_Binder<T> Bind<TValue>(Expression<Func<T, TValue>> selector, Control vrpControl)

        {
            Expression body = selector;

            if (body is LambdaExpression)
            {
                body = ((LambdaExpression)body).Body;
            }

            switch (body.NodeType)
            {
                case ExpressionType.MemberAccess:
                    Bind(vrpControl, (PropertyInfo)((MemberExpression)body).Member);
                    break;
                default:
                    throw new InvalidOperationException();
            }

            return this;
        }

        public virtual void ConnectControlValuesToEntity(object vrpEntity)
        {
            foreach (var vrdConnector in vrcConnectors)
            {
                vrdConnector.ConnectControlToObject(vrpEntity);
            }

            foreach (var vrdAdditionalBinder in vrcAddionalBinders)
            {
                // The nested binder receives the property's current value, which may be null.
                vrdAdditionalBinder.Value.ConnectControlValuesToEntity(vrdAdditionalBinder.Key.GetValue(vrpEntity, null));
            }
        }

        public virtual void ConnectEntityValuesToControl(object vrpEntity)
        {
            foreach (var vrdConnector in vrcConnectors)
            {
                vrdConnector.ConnectObjectToControl(vrpEntity);
            }

            foreach (var connector in vrcAddionalBinders)
            {
                connector.Value.ConnectEntityValuesToControl(connector.Key.GetValue(vrpEntity, null));
            }
        }
    }
}
