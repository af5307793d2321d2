/*
 * Loads feature definitions from tb_usr_Feature through the inherited dynamic query manager, and
 * every query is restricted to active rows. Features can be fetched by one id, by a set of ids,
 * all together, all except a set of ids, or for one user. The per-user load first resolves the
 * user's feature links through ClM_UserFeature and then loads the matching features.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;

namespace elmeTia.Utilities.User.Business
{
    public class ClM_Feature : ClM_DynamicQueryBaseManager<ClE_Feature>
    {
        protected override Cl_DynamicQueryBuilder<ClE_Feature> GetDynamicQueryBuilder()
        {
            return new Cl_DynamicQueryCreator<ClE_Feature>("tb_usr_Feature", "fe", false)
                .AddColumn(e => e.Id).AsIdentity().AsPrimaryKey().EndCreateColumn()
                .AddColumn(e => e.Symbol).EndCreateColumn()
                .AddColumn(e => e.Name).EndCreateColumn()
                .AddColumn(e => e.Description, "fe_desc").EndCreateColumn()
                .AddColumn(e => e.Active).EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }

        public ClE_Feature GetFeature(int vrpFeatureId)
        {
            // Returns null when the id is missing or the feature is inactive.
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.Id, vrpFeatureId)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        public IEnumerable<ClE_Feature> GetFeatures(IEnumerable<int> vrpFeaturesId)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.Id, vrpFeaturesId)
                .ExecuteScript(Cl_Connection.Connection);
        }

        public IEnumerable<ClE_Feature> GetFeatures()
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .ExecuteScript(Cl_Connection.Connection);
        }

        public IEnumerable<ClE_Feature> GetFeaturesWithoutValues(IEnumerable<int> vrpExcludedValues)
        {
            // A null or empty exclusion list skips the Except query and falls back to GetFeatures,
            // so every active feature is returned.
            if (vrpExcludedValues != null && vrpExcludedValues.Any())
            {
                return DynamicQueryBuilder
                    .CreateLoadQuery()
                    .Where(x => x.Active, true)
                    .Except(x => x.Id, vrpExcludedValues)
                    .ExecuteScript(Cl_Connection.Connection);
            }

            return GetFeatures();
        }

        public IEnumerable<ClE_Feature> GetUserFeatures(int vrpUserId)
        {
            var rfUserFeature = new ClM_UserFeature();
            // This takes two round trips: the user's feature links are read first, and their
            // FeatureId values then select the features. A link that points at an inactive feature
            // yields nothing.
            var rlFeaturesId = rfUserFeature.GetUserFeature(vrpUserId);

            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.Id, rlFeaturesId.Select(x => x.FeatureId))
                .ExecuteScript(Cl_Connection.Connection);
        }
    }
}
