/*
 * Manages the roles of a program with the inherited dynamic query builder. It offers single
 * lookups by id or by program and symbol, a per-program list, and insert-or-update saves. Unlike
 * the other managers here, the overload that takes a connection is public, so a caller can run the
 * save on a connection other than Cl_Connection.Connection. The column mapping also includes the
 * user insert and update columns.
 */
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.Privilege.Entity;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Utilities.Privilege.Business
{
    public class ClM_Role : ClM_DynamicQueryBaseManager<ClE_Role>
    {
        public ClE_Role RoleGet(int vrpRoleId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.Id, vrpRoleId)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        /// <summary>
        /// All three filters apply together, so only an active role of the given program with that
        /// symbol is returned, or null if there is none. SingleOrDefault throws if two active roles
        /// in the program share the symbol.
        /// </summary>
        public ClE_Role RoleGet(int vrpProgramId, string vrpSymbol)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.ProgramId, vrpProgramId)
                .Where(s => s.Active, true)
                .Where(s => s.Symbol, vrpSymbol)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        public IEnumerable<ClE_Role> RoleLoad(int vrpProgramId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.ProgramId, vrpProgramId)
                .ExecuteScript(Cl_Connection.Connection);
        }

        public void RoleUpdate(ClE_Role vrpRole)
        {
            RoleUpdate(Cl_Connection.Connection, vrpRole);
        }

        /// <summary>
        /// Id 0 inserts through the save query; a nonzero Id updates the row with that primary key.
        /// </summary>
        public void RoleUpdate(System.Data.SqlClient.SqlConnection vrpConnection, ClE_Role vrpRole)
        {
            if (vrpRole.Id == 0)
            {
                DynamicQueryBuilder.CreateSaveQuery().ExecuteScript(vrpConnection, vrpRole);
            }
            else
            {
                DynamicQueryBuilder.CreateUpdateByPrimaryQuery().ExecuteScript(vrpConnection, vrpRole);
            }

        }

        /// <summary>
        /// Besides the listed columns, the user insert and update helpers extend the mapping, and
        /// ClE_Role carries insert and update user id, name and date properties for them.
        /// </summary>
        protected override Cl_DynamicQueryBuilder<ClE_Role> GetDynamicQueryBuilder()
        {
            return new Cl_DynamicQueryCreator<ClE_Role>("tb_pri_Role", "ro")
                .AddColumn(e => e.Id)
                .AsIdentity()
                .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(e => e.IdSync)
                .EndCreateColumn()
                .AddColumn(e => e.Symbol)
                .EndCreateColumn()
                .AddColumn(e => e.Name)
                .EndCreateColumn()
                .AddColumn(e => e.Description, "ro_desc")
                .EndCreateColumn()
                .AddColumn(e => e.ProgramId, "ro_pr_id")
                .EndCreateColumn()
                .AddColumn(e => e.Active)
                .EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }
    }
}
