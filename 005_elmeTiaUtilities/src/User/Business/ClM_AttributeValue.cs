/*
 * Reads and maps attribute values stored in tb_usr_AttributeValue, each linked to its attribute
 * through the av_at_id column. Every load filters on Active, except GetAttributeValue, which
 * filters only on Id. Saving goes through the base manager, and ClM_Attribute calls it for each
 * value.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.DynamicQueryCreator;

namespace elmeTia.Utilities.User.Business
{
    public class ClM_AttributeValue : ClM_DynamicQueryBaseManager<ClE_AttributeValue>
    {
        protected override Cl_DynamicQueryBuilder<ClE_AttributeValue> GetDynamicQueryBuilder()
        {
            #region creator definition
            var creator = new Cl_DynamicQueryCreator<ClE_AttributeValue>("tb_usr_AttributeValue", "av", false);
            return creator
                .AddColumn(e => e.Id).AsPrimaryKey().AsIdentity().EndCreateColumn()
                .AddColumn(e => e.AttributeId, "av_at_id").EndCreateColumn()
                .AddColumn(e => e.Value).EndCreateColumn()
                .AddColumn(e => e.Active).EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
            #endregion
        }

        public IEnumerable<ClE_AttributeValue> GetAttributeValues(int vrpAttributeId)
        {
            // An Id of 0 stands for "no attribute" here and yields an empty sequence without
            // touching the database; for example, Id 5 gives the active values whose AttributeId
            // is 5.
            if (vrpAttributeId != 0)
            {
                return DynamicQueryBuilder.CreateLoadQuery()
                   .Where(x => x.Active, true).Where(x => x.AttributeId, vrpAttributeId)
                   .ExecuteScript(Cl_Connection.Connection);
            }
            else
            {
                return Enumerable.Empty<ClE_AttributeValue>();
            }
        }

        /// <summary>
        /// This differs from GetAttributeValues only for Id 0 (the default), where it returns the
        /// active values of every attribute instead of none.
        /// </summary>
        public IEnumerable<ClE_AttributeValue> GetAttributeValuesOrAllValues(int vrpAttributeId = 0)
        {
            if (vrpAttributeId != 0)
            {
                return DynamicQueryBuilder.CreateLoadQuery()
                    .Where(x => x.Active, true).Where(x => x.AttributeId, vrpAttributeId)
                    .ExecuteScript(Cl_Connection.Connection);
            }
            else
            {
                return DynamicQueryBuilder.CreateLoadQuery()
                  .Where(x => x.Active, true)
                  .ExecuteScript(Cl_Connection.Connection);
            }
        }

        public ClE_AttributeValue GetAttributeValue(int vrpValueId)
        {
            // Returns null when no value has this Id; inactive values are also found here.
            return DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Id, vrpValueId).ExecuteScript(Cl_Connection.Connection).SingleOrDefault();
        }
    }
}
