/*
 * Event binding service that MainForm registers on its design surface so the property grid's
 * events tab has a service to work with.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer.View
{
    public class EventBindingService : System.ComponentModel.Design.EventBindingService
    {
        public EventBindingService(IServiceProvider myhost)
            : base(myhost)
        {
        }
        
        protected override string CreateUniqueMethodName(IComponent component, EventDescriptor e)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// An empty list is returned, so the events tab never offers existing methods to bind an
        /// event to.
        /// </summary>
        protected override ICollection GetCompatibleMethods(EventDescriptor e)
        {
            return new List<Object>();
        }

        protected override bool ShowCode(IComponent component, EventDescriptor e, string methodName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override bool ShowCode(int lineNumber)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override bool ShowCode()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
