/*
 * Turns every active user-role link of one program into direct user privileges, then deactivates
 * the link. MoveRolesToPrivileges loads three sets for the program before the transaction opens:
 * active user roles, active role privileges and active user privileges. Inside one
 * TransactionScope it walks each user role and grants each of that role's privileges the user
 * lacks. It then writes the role link back as inactive. The in-memory list of user privileges
 * grows as grants are written, so a privilege reached through two roles is granted once.
 */
using System.Linq;
using System.Transactions;
using elmeTia.Utilities.Privilege.Business;
using elmeTia.Utilities.Privilege.Entity;

namespace elmeTia.Controls.BaseForms.Presenter.Functionalities
{
    /// <summary>
    /// Turns the roles of a program into direct privileges: each user of an active role gets the
    /// role's active privileges granted directly, and the user's role link is deactivated. All
    /// writes share one transaction.
    /// </summary>
    public class Cl_RoleToPrivilegeMover
    {
        /// <summary>
        /// Set once by the constructor; every load and every new grant uses this program id.
        /// </summary>
        private readonly int vrcProgramId;

        public Cl_RoleToPrivilegeMover(int vrpProgramId)
        {
            vrcProgramId = vrpProgramId;
        }

        public void MoveRolesToPrivileges()
        {
            ClM_UserRole vrlUserRoleManager = new ClM_UserRole();
            ClM_UserPrivilege vrlUserPrivilegeManager = new ClM_UserPrivilege();
            // All reads happen before the scope is created, so they are not part of the
            // transaction that the writes below use.
            var vrlUserRoles = vrlUserRoleManager.UserRoleLoad(vrcProgramId).Where(r => r.Active).ToList();
            var vrlRolePrivileges = new ClM_RolePrivilege().RolePrivilegeLoad(vrcProgramId).Where(r => r.Active).ToList();
            var vrlUserPrivileges = vrlUserPrivilegeManager.UserPrivilegeLoad(vrcProgramId).Where(p => p.Active).ToList();

            using (TransactionScope vrlTransaction = new TransactionScope())
            {
                foreach (ClE_UserRole vrlUserRole in vrlUserRoles)
                {
                    foreach (ClE_RolePrivilege vrlRolePrivilege in vrlRolePrivileges.Where(r => r.RoleId == vrlUserRole.RoleId))
                    {
                        // Skips a privilege the user already holds actively, whether it was loaded
                        // or granted earlier in this run. For example, user 5 in roles 1 and 2,
                        // both carrying privilege 9, gets one grant.
                        if (!vrlUserPrivileges.Any(p => p.UserId == vrlUserRole.UserId && p.PrivilegeId == vrlRolePrivilege.PrivilegeId))
                        {
                            ClE_UserPrivilege vrlUserPrivilege = new ClE_UserPrivilege { UserId = vrlUserRole.UserId, PrivilegeId = vrlRolePrivilege.PrivilegeId, ProgramId = vrcProgramId };
                            vrlUserPrivilegeManager.UserPrivilegeUpdate(vrlUserPrivilege);
                            // Adding the new grant to the cached list is what lets the check above
                            // see it when the next role of the same user comes round.
                            vrlUserPrivileges.Add(vrlUserPrivilege);
                        }
                    }

                    // Runs even when the role has no active privileges, so such a user just loses
                    // the role.
                    vrlUserRole.Active = false;
                    vrlUserRoleManager.UserRoleUpdate(vrlUserRole);
                }

                // If an exception skips this line, the scope is disposed without completing, and
                // work enlisted in it is rolled back.
                vrlTransaction.Complete();
            }
        }
    }
}
