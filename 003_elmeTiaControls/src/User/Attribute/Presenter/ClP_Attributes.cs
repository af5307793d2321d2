/*
 * Presenter of the attribute list. Add and Edit open Frm_Attribute modally and report success only
 * on DialogResult.OK. Remove asks first and then deactivates the attribute together with its
 * values. LoadDataSource lists the attributes whose Id is not in the view's ExcludedValues.
 */
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.User.Attribute.Interface;
using elmeTia.Controls.User.Attribute.View;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.Presenter
{
    /// <summary>
    /// Presenter of the list of user attributes. Removing deactivates the attribute and its
    /// values.
    /// </summary>
    internal class ClP_Attributes : ClP_FilterableBaseList<ClE_UserAttribute>
    {
        private readonly ClM_Attribute vrcAttributeManager = new ClM_Attribute();

        public ClP_Attributes(I_Attributes vrpView)
            : base(vrpView)
        {
        }

        public override bool Add()
        {
            // The form is built without an entity for a new attribute; using disposes it once
            // ShowDialog returns.
            using (var vrlForm = new Frm_Attribute(View.Common))
            {
                return vrlForm.ShowDialog() == DialogResult.OK;
            }
        }

        public override bool Edit(ClE_UserAttribute vrpChoosedObject)
        {
            // Values are always reloaded before the form opens, replacing any collection already
            // on the object, so the value grid starts from stored values.
            vrpChoosedObject.Values = vrcAttributeManager.LoadValues(vrpChoosedObject.Id);
            using (var vrlForm = new Frm_Attribute(View.Common, vrpChoosedObject))
            {
                return vrlForm.ShowDialog() == DialogResult.OK;
            }
        }

        public override bool Remove(ClE_UserAttribute vrpChoosedObject)
        {
            // Answering no returns false and writes nothing.
            if (Cl_Message.Messages.Question("Usunąć wybrany atrybut?"))
            {
                vrcAttributeManager.DisableAttributeAndValues(vrpChoosedObject);
                return true;
            }

            return false;
        }

        protected internal override void LoadDataSource()
        {
            // Null ExcludedValues means no filtering; with ExcludedValues {3}, the attribute with
            // Id 3 is left out.
            vrcView.DataSource = vrcAttributeManager.LoadAttributes().Where(x => View.ExcludedValues == null || !View.ExcludedValues.Contains(x.Id)).ToList();
        }

        private I_Attributes View => vrcView as I_Attributes;
    }
}
