using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Presenter.Functionalities;
using elmeTia.Controls.Privilege.Role.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Business;
using elmeTia.Utilities.Privilege.Entity;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Privilege.Utilities;
using elmeTia.Utilities.Session.Interface;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace elmeTia.Controls.Privilege.Role.Presenter
{
    /// <summary>
    /// Klasa prezentera roli.
    /// </summary>
    public class ClP_Role : ClP_EntityBaseFormGeneric<ClE_Role>, I_Blockable
    {
        #region Zmienne lokalne.

        /// <summary>
        /// Menadżer common.
        /// </summary>
        private readonly I_Common vrcCommon;

        /// <summary>
        /// Zmienna przechowująca interfejs ObjectBlocker.
        /// </summary>
        private readonly I_ObjectBlocker vrcSession;

        /// <summary>
        /// Zmienna przechowująca menadżer uprawnień.
        /// </summary>
        private readonly I_PrivilegeManager vrcPrivilegeManager;

        /// <summary>
        /// Lista przyporządkowań roli do uprawnień.
        /// </summary>
        private IEnumerable<ClE_RolePrivilege> vrcRolePrivileges;

        /// <summary>
        /// Menadżer roli.
        /// </summary>
        private readonly ClM_Role vrcRoleManager = new ClM_Role();

        /// <summary>
        /// Menadżer przyporządkowań roli do uprawnień.
        /// </summary>
        private readonly ClM_RolePrivilege vrcRolePrivilegeManager = new ClM_RolePrivilege();

        #endregion

        #region Konstruktor.

        /// <summary>
        /// Konstruuje obiekt klasy <see cref="ClP_Role"/> na podstawie przekazanch parametrów - <paramref name="vrpView"/>, <paramref name="vrpCommon"/>,
        /// <paramref name="vrpSession"/>, <paramref name="vrpPrivilegeManager"/> i <paramref name="vrpRole"/>.
        /// </summary>
        /// <param name="vrpRole">Obiekt roli.</param>
        /// <param name="vrpView">Okno dialogowe.</param>
        /// <param name="vrpCommon">Menadżer common.</param>
        /// <param name="vrpSession">Menadżer semafora.</param>
        /// <param name="vrpPrivilegeManager">Menadżer uprawnień.</param>
        public ClP_Role(ClE_Role vrpRole, I_Role vrpView, I_Common vrpCommon, I_ObjectBlocker vrpSession, I_PrivilegeManager vrpPrivilegeManager)
            : base(vrpView, vrpRole)
        {
            // The view is stored before the entity is touched; the constructor then marks the role
            // active and stamps it with the current program, so a new role is saved active and
            // under this license.
            vrcPrivilegeManager = vrpPrivilegeManager;
            vrcCommon = vrpCommon;
            vrcSession = vrpSession;
            // This overwrites whatever Active value a role loaded for editing carried, so an
            // inactive role opened here is saved active again.
            vrpRole.Active = true;
            vrpRole.ProgramId = vrpCommon.CurrentLicense.ProgramId;
        }

        #endregion

        #region Implementacje funkcji.

        /// <see cref="ClP_EntityBaseFormGeneric{T}.LoadDataSources"/>
        public override void LoadDataSources()
        {
            base.LoadDataSources();
            // Only a role that already has a database id can have stored privilege links. A new
            // role, with id zero or less, starts with an empty link list, so every privilege shown
            // is treated as new on save.
            if (Entity.Id > 0)
            {
                IEnumerable<Cl_PrivilegeContainer> vrlPrivileges = vrcPrivilegeManager.GetPrivileges();
                // The query is deferred and is re-run each time vrcRolePrivileges is enumerated,
                // including during Save. Only active links of this role in this program count.
                vrcRolePrivileges = vrcRolePrivilegeManager.RolePrivilegeLoad(vrcCommon.CurrentLicense.ProgramId).Where(r => r.RoleId == Entity.Id && r.Active);
                // The grid shows only those known privileges whose id appears among the role's
                // active links.
                View.PrivilegeDataSource = vrlPrivileges.Where(p => vrcRolePrivileges.Select(r => r.PrivilegeId).Contains(p.Id));
            }
            else
            {
                vrcRolePrivileges = new List<ClE_RolePrivilege>();
            }
        }

        /// <see cref="Save"/>
        protected internal override void Save()
        {
            // All writes below share one transaction, so leaving before Complete rolls back the
            // role and every link change together.
            using (TransactionScope vrlTransaction = new TransactionScope())
            {
                base.Save();

                //usunięcie zapisanych uprawnien do ról w programie
                IEnumerable<ClE_RolePrivilege> vrlPrivilegesToDelete = vrcRolePrivileges.Where(rp => !View.PrivilegeDataSource.Select(p => p.Id).Contains(rp.PrivilegeId));
                //zapisanie nowych uprawnień do ról w programie, których jeszcze nie ma w systemie
                IEnumerable<Cl_PrivilegeContainer> vrlPrivilegesToSave = View.PrivilegeDataSource.Where(p => !vrcRolePrivileges.Select(r => r.PrivilegeId).Contains(p.Id));

                // The role is written before new links are created because those links take RoleId
                // from Entity.Id.
                vrcRoleManager.RoleUpdate(Entity);

                foreach (ClE_RolePrivilege vrlItem in vrlPrivilegesToDelete)
                {
                    // Links are never deleted, only marked inactive, and the load filter then
                    // hides them.
                    vrlItem.Active = false;
                    vrcRolePrivilegeManager.RolePrivilegeUpdate(vrlItem);
                }

                foreach (Cl_PrivilegeContainer vrlItem in vrlPrivilegesToSave)
                {
                    ClE_RolePrivilege vrlRolePrivilege = new ClE_RolePrivilege { Active = true, PrivilegeId = vrlItem.Id, RoleId = Entity.Id, ProgramId = vrcCommon.CurrentLicense.ProgramId };
                    vrcRolePrivilegeManager.RolePrivilegeUpdate(vrlRolePrivilege);
                }

                vrlTransaction.Complete();
            }
        }

        /// <summary>
        /// Metoda sprawdza czy symbol nie jest już użyty.
        /// </summary>
        /// <returns>Prawda - symbol już jest użyty.</returns>
        public bool CheckSymbol()
        {
            // An empty symbol is reported the same as a taken one, so it fails validation too.
            if (string.IsNullOrEmpty(View.Symbol))
                return true;

            ClE_Role vrlRole = vrcRoleManager.RoleGet(vrcCommon.CurrentLicense.ProgramId, View.Symbol);
            // A match on the role currently being edited does not count, so re-saving an unchanged
            // symbol passes.
            if (vrlRole is not null && vrlRole.Id != Entity.Id)
                return true;

            return false;
        }

        /// <summary>
        /// Metoda sprawdza czy przypisano co najmniej jedno uprawnienie.
        /// </summary>
        /// <returns>Prawda - nie przypisano żadnego uprawnienia.</returns>
        public bool CheckAnyPrivilege()
        {
            // The return value is true when the grid is empty, meaning an error, not success.
            return !View.PrivilegeDataSource.Any();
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
        public int ObjectId { get { return Entity.Id; } }

        /// <see cref="I_Blockable.ObjectType"/>
        public int ObjectType { get { return 101; } }

        /// <see cref="I_Blockable.GetSession"/>
        public I_ObjectBlocker GetSession()
        {
            return vrcSession;
        }

        #endregion

        #region Właściwości.

        /// <summary>
        /// Zmienna przechowująca komponent formularza I_Role.
        /// </summary>
        private I_Role View { get { return vrcView as I_Role; } }

        #endregion
    }
}
