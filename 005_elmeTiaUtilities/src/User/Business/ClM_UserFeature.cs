/*
 * Maps ClE_UserFeature to tb_usr_UserFeature for the dynamic query base manager. It adds two reads
 * over active links on the shared Cl_Connection.Connection: all links of one user, and whether any
 * link to a given feature exists.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Utilities.User.Business
{
    /// <summary>
    /// Manager for the user to feature links in tb_usr_UserFeature.
    /// </summary>
    public class ClM_UserFeature : ClM_DynamicQueryBaseManager<ClE_UserFeature>
    {
        protected override Cl_DynamicQueryBuilder<ClE_UserFeature> GetDynamicQueryBuilder()
        {
            // Id is the identity key filled by the database. The two foreign ids map to explicitly
            // named uf_ columns, and Active has no explicit name. The user insert and update
            // columns follow.
            return new Cl_DynamicQueryCreator<ClE_UserFeature>("tb_usr_UserFeature", "uf", false)
                .AddColumn(e => e.Id).AsPrimaryKey().AsIdentity().EndCreateColumn()
                .AddColumn(e => e.UserId, "uf_us_id").EndCreateColumn()
                .AddColumn(e => e.FeatureId, "uf_fe_id").EndCreateColumn()
                .AddColumn(e => e.Active).EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }

        /// <summary>
        /// Active links of the user.
        /// </summary>
        public IEnumerable<ClE_UserFeature> GetUserFeature(int vrpUserId)
        {
            // Both Where calls go into one load query, so only rows that are active and belong to
            // this user are returned; inactive links are left out.
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.UserId, vrpUserId)
                .ExecuteScript(Cl_Connection.Connection);
        }

        /// <summary>
        /// True when an active link to the feature exists.
        /// </summary>
        public bool IsFeatureInUse(int vrpFeatureId)
        {
            // Any becomes true at the first row the query yields. A feature whose links are all
            // inactive counts as not in use.
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.FeatureId, vrpFeatureId)
                .ExecuteScript(Cl_Connection.Connection)
                .Any();
        }
    }
}
