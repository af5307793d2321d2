/*
 * Stores the links between roles and privileges of a program through the inherited dynamic query
 * builder. Loading filters on the program only. RolePrivilegeUpdate picks insert or update from
 * the link's Id and always works on Cl_Connection.Connection, since it has no connection
 * parameter. The mapping keeps both the local role and privilege ids and their Sync counterparts.
 */
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.Privilege.Entity;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Utilities.Privilege.Business
{
    public class ClM_RolePrivilege : ClM_DynamicQueryBaseManager<ClE_RolePrivilege>
    {
        public IEnumerable<ClE_RolePrivilege> RolePrivilegeLoad(int vrpProgramId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.ProgramId, vrpProgramId)
                .ExecuteScript(Cl_Connection.Connection);
        }

        /// <summary>
        /// Id 0 inserts a new link. Any other Id goes through the update-by-primary query; for
        /// example, Id 7 targets row 7.
        /// </summary>
        public void RolePrivilegeUpdate(ClE_RolePrivilege vrpRolePrivilege)
        {
            if (vrpRolePrivilege.Id == 0)
            {
                DynamicQueryBuilder.CreateSaveQuery().ExecuteScript(Cl_Connection.Connection, vrpRolePrivilege);
            }
            else
            {
                DynamicQueryBuilder.CreateUpdateByPrimaryQuery().ExecuteScript(Cl_Connection.Connection, vrpRolePrivilege);
            }
        }

        protected override Cl_DynamicQueryBuilder<ClE_RolePrivilege> GetDynamicQueryBuilder()
        {
            // RoleId, PrivilegeId, their Sync columns and ProgramId get explicit column names,
            // while IdSync and Active are added without one.
            return new Cl_DynamicQueryCreator<ClE_RolePrivilege>("tb_pri_RolePrivilege", "ppr")
                .AddColumn(e => e.Id)
                .AsIdentity()
                .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(e => e.IdSync)
                .EndCreateColumn()
                .AddColumn(e => e.RoleId, "ppr_ro_id")
                .EndCreateColumn()
                .AddColumn(e => e.RoleIdSync, "ppr_ro_idSync")
                .EndCreateColumn()
                .AddColumn(e => e.PrivilegeId, "ppr_pv_id")
                .EndCreateColumn()
                .AddColumn(e => e.PrivilegeIdSync, "ppr_pv_idSync")
                .EndCreateColumn()
                .AddColumn(e => e.ProgramId, "ppr_pr_id")
                .EndCreateColumn()
                .AddColumn(e => e.Active)
                .EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }
    }
}
