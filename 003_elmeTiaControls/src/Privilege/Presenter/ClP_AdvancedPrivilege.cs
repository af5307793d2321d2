using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Presenter.Functionalities;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Session.Interface;
using System;

namespace elmeTia.Controls.Privilege.Presenter
{
    /// <summary>
    /// Klasa prezentera zaawansowanego uprawnienia.
    /// </summary>
    public class ClP_AdvancedPrivilege : ClP_BaseForm, I_Blockable
    {
        #region Zmienne lokalne.

        /// <summary>
        /// Menadżer common.
        /// </summary>
        private readonly I_Common vrcCommon;

        /// <summary>
        /// Menadżer uprawnień.
        /// </summary>
        private readonly I_PrivilegeManager vrcPrivilegeManager;

        /// <summary>
        /// Zmienna przechowująca interfejs ObjectBlocker.
        /// </summary>
        private readonly I_ObjectBlocker vrcSession;

        #endregion

        #region Konstruktory.

        /// <summary>
        /// Konstruuje obiekt klasy <see cref="ClP_AdvancedPrivilege"/> na podstawie przekazanch parametrów - 
        /// <paramref name="vrpView"/>, <paramref name="vrpCommon"/> i <paramref name="vrpPrivilegeManager"/>.
        /// </summary>
        /// <param name="vrpView">Okno dialogowe.</param>
        /// <param name="vrpCommon">Menadżer common.</param>
        /// <param name="vrpPrivilegeManager">Menadżer uprawnień.</param>
        public ClP_AdvancedPrivilege(I_BaseForm vrpView, I_Common vrpCommon, I_PrivilegeManager vrpPrivilegeManager) : base(vrpView)
        {
            // vrpCommon is dereferenced on the next line to get the blocker, so null is rejected
            // first.
            if (vrpCommon is null)
                throw new ArgumentNullException("Obiekt vrpCommon nie może być null.");

            vrcSession = vrpCommon.Session.ObjectBlocker;
            vrcPrivilegeManager = vrpPrivilegeManager;
            vrcCommon = vrpCommon;
        }

        #endregion

        #region Implementacje funkcji interfejsu I_Common_Checkable.

        /// <see cref="ClP_BaseForm.GetCommon"/>
        protected override I_Common GetCommon()
        {
            return vrcCommon;
        }

        #endregion
        #region Implementacje funkcji interfejsu I_Blockable.

        /// <see cref="I_Blockable.ObjectId"/>
        public int ObjectId { get { return vrcCommon.CurrentLicense.ProgramId; } }

        /// <see cref="I_Blockable.ObjectType"/>
        public int ObjectType { get { return 102; } }

        /// <see cref="I_Blockable.GetSession"/>
        public I_ObjectBlocker GetSession()
        {
            return vrcSession;
        }

        #endregion
    }
}
