/*
 * Presenter for list windows that receives its common values in the constructor.
 * GetViewFormSupervisor therefore builds a size supervisor whenever a non-null I_Common was passed
 * in.
 */
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.Presenter
{
    public class ClP_BaseListForm : ClP_BaseForm
    {
        #region Protected members
        private I_Common vrcCommon;
        #endregion

        #region ** interface implementation **
        public ClP_BaseListForm(I_BaseForm vrpView, I_Common vrpCommon) : base(vrpView)
        {
            this.vrcCommon = vrpCommon;
        }

        public override void LoadDataSources() { }

        protected override I_Common GetCommon()
        {
            return vrcCommon;
        }
        #endregion
    }
}
