/*
 * Component container that sites the properties grid so that its service lookups also reach an
 * outside provider; PropertiesForm passes the designer host as that provider. GetService asks the
 * container's own services first and falls back to the provider only when that returns null. Each
 * IDESite forwards its lookups to the container, so a component sited here sees both sets of
 * services. The public CreateSite overload names every site "UNKNOWN_SITE".
 */
using System;
using System.ComponentModel;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer.View
{
    class IDEContainer : Container
    {
        private IServiceProvider serviceProvider;

        public IDEContainer(IServiceProvider sp)
        {
            this.serviceProvider = sp;
        }

        protected override object GetService(Type serviceType)
        {
            object service = base.GetService(serviceType);

            if (service == null)
            {
                // The fallback is used only when the container itself has no service of that type.
                service = this.serviceProvider.GetService(serviceType);
            }

            return service;
        }

        public ISite CreateSite(IComponent component)
        {
            return this.CreateSite(component, "UNKNOWN_SITE");
        }

        protected override ISite CreateSite(IComponent component, string name)
        {
            // The base class also registers a site, but its result is discarded; callers get the
            // IDESite instead.
            base.CreateSite(component, name);
            return new IDESite(component, this, name);
        }

        /// <summary>
        /// Site handed back by CreateSite. Its DesignMode is always false, and its service requests
        /// go through the owning IDEContainer.
        /// </summary>
        private class IDESite : ISite, IServiceProvider
        {
            private IComponent component;
            private IDEContainer container;
            private string name = "";

            public IDESite(IComponent sitedComponent, IDEContainer site, string aName)
            {
                this.component = sitedComponent;
                this.container = site;
                this.name = aName;
            }

            public IComponent Component
            {
                get { return this.component; }
            }

            public IContainer Container
            {
                get { return this.container; }
            }

            public bool DesignMode
            {
                get { return false; }
            }

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }

            public object GetService(Type serviceType)
            {
                return this.container.GetService(serviceType);
            }
        }
    }
}
