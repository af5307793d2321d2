/*
 * Loads, saves and deletes privilege groups through the inherited dynamic query builder. The
 * public Save and Delete methods pass Cl_Connection.Connection to private overloads that take the
 * connection explicitly. Save chooses insert or update from the group's Id. GetDynamicQueryBuilder
 * supplies the table, alias and column mapping that every query here uses.
 */
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.Privilege.Entity;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Utilities.Privilege.Business
{
    public class ClM_PrivilegeGroup : ClM_DynamicQueryBaseManager<ClE_PrivilegeGroup>
    {
        /// <summary>
        /// Filters on the primary key, yet returns the matching rows as a sequence rather than one
        /// entity, so callers pick the element themselves.
        /// </summary>
        public IEnumerable<ClE_PrivilegeGroup> PrivilegeGroupGet(int vrpPrivilegeGroupId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Id, vrpPrivilegeGroupId)
                .ExecuteScript(Cl_Connection.Connection);
        }

        public IEnumerable<ClE_PrivilegeGroup> PrivilegeGroupLoad(int vrpProgramId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.ProgramId, vrpProgramId)
                .ExecuteScript(Cl_Connection.Connection);
        }

        /// <summary>
        /// An Id of 0 marks a group not yet stored and selects the save query. Any other value,
        /// negative included, goes through the update-by-primary query for that key.
        /// </summary>
        private void PrivilegeGroupUpdate(System.Data.SqlClient.SqlConnection vrpConnection, ClE_PrivilegeGroup vrpPrivilegeGroup)
        {
            if (vrpPrivilegeGroup.Id == 0)
            {
                DynamicQueryBuilder.CreateSaveQuery().ExecuteScript(vrpConnection, vrpPrivilegeGroup);
            }
            else
            {
                DynamicQueryBuilder.CreateUpdateByPrimaryQuery().ExecuteScript(vrpConnection, vrpPrivilegeGroup);
            }

        }

        /// <summary>
        /// Removal goes by primary key, so only a group that carries the stored row's Id can be
        /// matched.
        /// </summary>
        private void PrivilegeGroupDelete(System.Data.SqlClient.SqlConnection vrpConnection, ClE_PrivilegeGroup vrpPrivilegeGroup)
        {
            DynamicQueryBuilder.CreateDeleteByPrimaryQuery().ExecuteScript(vrpConnection, vrpPrivilegeGroup);
        }

        public void PrivilegeGroupSave(ClE_PrivilegeGroup vrpPrivilegeGroup)
        {
            PrivilegeGroupUpdate(Cl_Connection.Connection, vrpPrivilegeGroup);
        }

        public void PrivilegeGroupDelete(ClE_PrivilegeGroup vrpPrivilegeGroup)
        {
            PrivilegeGroupDelete(Cl_Connection.Connection, vrpPrivilegeGroup);
        }

        protected override Cl_DynamicQueryBuilder<ClE_PrivilegeGroup> GetDynamicQueryBuilder()
        {
            // Id is both identity and primary key, and ProgramId and Description map to explicitly
            // named columns.
            return new Cl_DynamicQueryCreator<ClE_PrivilegeGroup>("tb_pri_Group", "xpg")
                .AddColumn(e => e.Id)
                .AsIdentity()
                .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(e => e.IdSync)
                .EndCreateColumn()
                .AddColumn(e => e.ProgramId, "xpg_pr_id")
                .EndCreateColumn()
                .AddColumn(e => e.Description, "xpg_desc")
                .EndCreateColumn()
                .AddColumn(e => e.Name)
                .EndCreateColumn()
                .GetDynamicQuery();
        }
    }
}
