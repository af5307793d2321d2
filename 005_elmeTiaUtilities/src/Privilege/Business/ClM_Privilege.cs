/*
 * Reads and writes privilege rows through a dynamic query builder inherited from the base manager.
 * Loads filter by program or by id. PrivilegeUpdate funnels into one private routine that picks
 * insert or update from the entity's Id. GetDynamicQueryBuilder declares the table, its alias and
 * the property-to-column mapping that these queries rely on, and each public method runs against
 * Cl_Connection.Connection.
 */
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.Privilege.Entity;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Utilities.Privilege.Business
{
    public class ClM_Privilege : ClM_DynamicQueryBaseManager<ClE_Privilege>
    {
        public IEnumerable<ClE_Privilege> PrivilegeLoad(int vrpProgramId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.ProgramId, vrpProgramId)
                .ExecuteScript(Cl_Connection.Connection);
        }

        /// <summary>
        /// SingleOrDefault yields null when no row has the id, and throws if the filter matches
        /// more than one row.
        /// </summary>
        public ClE_Privilege PrivilegeGet(int vrpPrivilegeId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.Id, vrpPrivilegeId)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        public void PrivilegeUpdate(ClE_Privilege vrpPrivilege)
        {
            PrivilegeUpdate(Cl_Connection.Connection, vrpPrivilege);
        }

        /// <summary>
        /// Id 0 means the privilege has not been stored yet. For example, a new privilege with Id 0
        /// goes through the save query, while one loaded with Id 42 is updated by primary key 42.
        /// </summary>
        private void PrivilegeUpdate(System.Data.SqlClient.SqlConnection vrpConnection, ClE_Privilege vrpPrivilege)
        {
            if (vrpPrivilege.Id == 0)
            {
                DynamicQueryBuilder.CreateSaveQuery().ExecuteScript(vrpConnection, vrpPrivilege);
            }
            else
            {
                DynamicQueryBuilder.CreateUpdateByPrimaryQuery().ExecuteScript(vrpConnection, vrpPrivilege);
            }
        }

        protected override Cl_DynamicQueryBuilder<ClE_Privilege> GetDynamicQueryBuilder()
        {
            // Id is marked as both identity and primary key. GroupId, GroupIdSync, Description and
            // ProgramId get explicit column names, and the other properties are added without one.
            return new Cl_DynamicQueryCreator<ClE_Privilege>("tb_pri_Privilege", "pv")
                .AddColumn(e => e.Id)
                .AsIdentity()
                .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(e => e.IdSync)
                .EndCreateColumn()
                .AddColumn(e => e.GroupId, "pv_xpg_id")
                .EndCreateColumn()
                .AddColumn(e => e.GroupIdSync, "pv_xpg_idSync")
                .EndCreateColumn()
                .AddColumn(e => e.Description, "pv_desc")
                .EndCreateColumn()
                .AddColumn(e => e.Symbol)
                .EndCreateColumn()
                .AddColumn(e => e.Name)
                .EndCreateColumn()
                .AddColumn(e => e.ProgramId, "pv_pr_id")
                .EndCreateColumn()
                .AddColumn(e => e.Active)
                .EndCreateColumn()
                .GetDynamicQuery();
        }
    }
}
