/*
 * Loads active user groups from tb_usr_Group through the inherited dynamic query manager, either
 * one group by id or all of them.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;

namespace elmeTia.Utilities.User.Business
{
    public class ClM_Group : ClM_DynamicQueryBaseManager<ClE_Group>
    {
        protected override Cl_DynamicQueryBuilder<ClE_Group> GetDynamicQueryBuilder()
        {
            return new Cl_DynamicQueryCreator<ClE_Group>("tb_usr_Group", "gr", false)
                .AddColumn(e => e.Id).AsPrimaryKey().AsIdentity().EndCreateColumn()
                .AddColumn(e => e.Symbol).EndCreateColumn()
                .AddColumn(e => e.Name).EndCreateColumn()
                .AddColumn(e => e.Description, "gr_desc").EndCreateColumn()
                .AddColumn(e => e.Active).EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }

        public ClE_Group GryGroup(int vrpGroupId)
        {
            // Returns null when the group does not exist or is inactive, so a deactivated group
            // cannot be loaded through this method.
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.Id, vrpGroupId)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        public IEnumerable<ClE_Group> GetGroups()
        {
            // Uses the same Active filter as GryGroup, so every group in this list can also be
            // loaded by its Id through GryGroup.
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .ExecuteScript(Cl_Connection.Connection);
        }
    }
}
