/*
 * Presenter for the configuration form. It passes the shared I_Common to the base presenter and
 * exposes the form as a blockable object. The blocker comes from the session held by that
 * I_Common, and two constants fix the object's identity.
 */
using elmeTia.Controls.ModulesFormManager.Configuration.View;
using elmeTia.Controls.BaseForms.Presenter.Functionalities;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities.Session.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.Configuration.Presenter
{
    /// <summary>
    /// ClP_Configuration: implements a model containing business logic of Frm_Configuration View
    ///                    This class is the instance of the Presenter pattern
    /// </summary>
    public class ClP_Configuration : ClP_BaseForm, I_Blockable
    {
        private readonly I_Common vrcCommon;

        public ClP_Configuration(I_BaseForm vrpView, I_Common vrpCommon)
            : base(vrpView)
        {
            vrcCommon = vrpCommon;
        }

        #region Override

        protected override I_Common GetCommon()
        {
            return vrcCommon;
        }

        #endregion Override

        #region Implementation of I_Blockable

        public int ObjectId
        {
            // Constant for every instance, so all configuration forms report the same identity
            // pair for blocking.
            get { return -1; }
        }

        public int ObjectType
        {
            get { return 103; }
        }

        public I_ObjectBlocker GetSession()
        {
            // Reads the blocker on each call, so it follows whatever session the I_Common holds at
            // that moment.
            return vrcCommon.Session.ObjectBlocker;
        }

        #endregion Implementation of I_Blockable
    }
}
