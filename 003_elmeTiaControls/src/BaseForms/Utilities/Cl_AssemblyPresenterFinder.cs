/*
 * Builds a presenter for a form or user control by turning the view's type into a presenter type
 * name and searching the loaded assemblies for it. Both public overloads share the private type
 * lookup, then pass the view to the presenter's constructor. They return null when no matching
 * class is loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;

namespace elmeTia.Controls.BaseForms.Utilities
{
    public class Cl_AssemblyPresenterFinder
    {
        public object FindPresenter(UserControl vrpUserControl)
        {
            var vrlPresenterType = FindPresenter(vrpUserControl.GetType());

            if (vrlPresenterType == null)
            {
                return null;
            }

            // The presenter type must have a constructor that accepts this control, or
            // Activator.CreateInstance throws.
            return Activator.CreateInstance(vrlPresenterType, vrpUserControl);
        }

        public object FindPresenter(Form vrpForm)
        {
            var vrlPresenterType = FindPresenter(vrpForm.GetType());

            if (vrlPresenterType == null)
            {
                return null;
            }

            return Activator.CreateInstance(vrlPresenterType, vrpForm);
        }

        private Type FindPresenter(Type vrpType)
        {
            string vrlPresenterNamespace = vrpType.Namespace;
            // The last five characters are cut and ".Presenter" is added, so
            // "elmeTia.Controls.BaseForms.View" becomes "elmeTia.Controls.BaseForms.Presenter".
            vrlPresenterNamespace = vrlPresenterNamespace.Remove(vrlPresenterNamespace.Count() - 5) + ".Presenter";

            // For example, "UC_FilterableBaseList" becomes "ClP_FilterableBaseList".
            string vrlName = vrpType.Name.Replace("UC_", "ClP_").Replace("Frm_", "ClP_");

            var vrlPresenterType =
                (from t in AppDomain.CurrentDomain.GetAssemblies().SelectMany(t => t.GetTypes())
                 where t.IsClass
                 && t.Namespace == vrlPresenterNamespace
                 && t.Name == vrlName
                 select t).FirstOrDefault();

            return vrlPresenterType;
        }
    }
}
