/*
 * Reads and writes the privileges granted to individual users, using the inherited dynamic query
 * builder over Cl_Connection.Connection. One load returns every grant of a program, and the other
 * returns the grants of one user for one privilege. Saving chooses insert or update from the
 * entity's Id. The column mapping adds the user insert and update columns after the listed ones.
 */
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.Privilege.Entity;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Utilities.Privilege.Business
{
    public class ClM_UserPrivilege : ClM_DynamicQueryBaseManager<ClE_UserPrivilege>
    {
        public IEnumerable<ClE_UserPrivilege> UserPrivilegeLoad(int vrpProgramId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.ProgramId, vrpProgramId)
                .ExecuteScript(Cl_Connection.Connection);
        }

        /// <summary>
        /// Both filters must match. The result stays a sequence, so a user whose grant for the same
        /// privilege is stored twice yields two rows instead of an error.
        /// </summary>
        public IEnumerable<ClE_UserPrivilege> UserPrivilegeLoad(int vrpUserId, int vrpPrivilegeId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.UserId, vrpUserId)
                .Where(u => u.PrivilegeId, vrpPrivilegeId)
                .ExecuteScript(Cl_Connection.Connection);
        }

        /// <summary>
        /// Id 0 inserts and any other Id updates by primary key. A freshly constructed
        /// ClE_UserPrivilege already has Active set to true.
        /// </summary>
        public void UserPrivilegeUpdate(ClE_UserPrivilege vrpUserPrivilege)
        {
            if (vrpUserPrivilege.Id == 0)
            {
                DynamicQueryBuilder.CreateSaveQuery().ExecuteScript(Cl_Connection.Connection, vrpUserPrivilege);
            }
            else
            {
                DynamicQueryBuilder.CreateUpdateByPrimaryQuery().ExecuteScript(Cl_Connection.Connection, vrpUserPrivilege);
            }
        }

        protected override Cl_DynamicQueryBuilder<ClE_UserPrivilege> GetDynamicQueryBuilder()
        {
            // Each foreign id and its Sync twin gets an explicit column name, and Id is identity
            // and primary key.
            return new Cl_DynamicQueryCreator<ClE_UserPrivilege>("tb_pri_UserPrivilege", "pup")
                .AddColumn(e => e.Id)
                .AsIdentity()
                .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(e => e.IdSync)
                .EndCreateColumn()
                .AddColumn(e => e.UserId, "pup_us_id")
                .EndCreateColumn()
                .AddColumn(e => e.UserIdSync, "pup_us_idSync")
                .EndCreateColumn()
                .AddColumn(e => e.PrivilegeId, "pup_pv_id")
                .EndCreateColumn()
                .AddColumn(e => e.PrivilegeIdSync, "pup_pv_idSync")
                .EndCreateColumn()
                .AddColumn(e => e.Active)
                .EndCreateColumn()
                .AddColumn(e => e.ProgramId, "pup_pr_id")
                .EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }
    }
}
