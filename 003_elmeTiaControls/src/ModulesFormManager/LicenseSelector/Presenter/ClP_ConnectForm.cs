/*
 * Form presenter for the connection form; its GetCommon override returns null, so the base
 * presenter gets no common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.Presenter
{
    public class ClP_ConnectForm : ClP_BaseForm
    {
        public ClP_ConnectForm(I_BaseForm vrpView) : base(vrpView)
        {
        }

        protected override I_Common GetCommon()
        {
            return null;
        }
    }
}
