using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Presenter.Functionalities;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Privilege.Utilities;
using elmeTia.Utilities.Session.Interface;
using System;

namespace elmeTia.Controls.Privilege.Presenter
{
    /// <summary>
    /// Klasa prezentera prostego uprawnienia.
    /// </summary>
    public class ClP_SimplePrivilege : ClP_BaseForm, I_Blockable
    {
        #region Zmienne lokalne.

        /// <summary>
        /// Menadżer common.
        /// </summary>
        private readonly I_Common vrcCommon;

        /// <summary>
        /// Zmienna przechowująca interfejs ObjectBlocker.
        /// </summary>
        private readonly I_ObjectBlocker vrcObjectBlocker;

        #endregion

        #region Konstruktory.

        /// <summary>
        /// Konstruuje obiekt klasy <see cref="ClP_SimplePrivilege"/> na podstawie przekazanch parametrów - 
        /// <paramref name="vrpView"/>, <paramref name="vrpCommon"/> i <paramref name="vrpPrivilegeManager"/>.
        /// </summary>
        /// <param name="vrpView">Okno dialogowe.</param>
        /// <param name="vrpCommon">Menadżer common.</param>
        /// <param name="vrpPrivilegeManager">Menadżer uprawnień.</param>
        public ClP_SimplePrivilege(I_BaseForm vrpView, I_Common vrpCommon, I_PrivilegeManager vrpPrivilegeManager) : base(vrpView)
        {
            if (vrpCommon is null)
                throw new ArgumentNullException("Obiekt vrpCommon nie może być null.");

            // The lock comes from the session, so it does not depend on what the caller passes in.
            vrcObjectBlocker = vrpCommon.Session.ObjectBlocker;
            vrcCommon = vrpCommon;
            // Opening the simple editor while advanced mode is active converts the roles into
            // direct privileges for this program and then reloads them. This means that merely
            // opening the simple editor changes stored data.
            if (vrpPrivilegeManager.IsAdvanced())
            {
                new Cl_RoleToPrivilegeMover(vrcCommon.CurrentLicense.ProgramId).MoveRolesToPrivileges();
                vrpPrivilegeManager.ReloadPrivileges();
            }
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
            return vrcObjectBlocker;
        }

        #endregion
    }
}
