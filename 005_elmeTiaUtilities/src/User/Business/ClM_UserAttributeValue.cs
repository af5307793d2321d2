/*
 * Describes how ClE_UserAttributeValue maps to tb_usr_UserAttributeValue, so that the dynamic
 * query base manager can build its load and save statements from this one mapping.
 */
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Utilities.User.Business
{
    /// <summary>
    /// Manager for the user's attribute values in tb_usr_UserAttributeValue.
    /// </summary>
    public class ClM_UserAttributeValue : ClM_DynamicQueryBaseManager<ClE_UserAttributeValue>
    {
        protected override Cl_DynamicQueryBuilder<ClE_UserAttributeValue> GetDynamicQueryBuilder()
        {
            // Id is the identity primary key, so the database assigns it on insert. UserId,
            // AttributeId and AttributeValueId map to explicitly named uav_ columns, while Id and
            // Active are given no name. The user insert and update columns are added after the
            // entity's own columns.
            return new Cl_DynamicQueryCreator<ClE_UserAttributeValue>("tb_usr_UserAttributeValue", "uav", false)
                .AddColumn(e => e.Id).AsPrimaryKey().AsIdentity().EndCreateColumn()
                .AddColumn(e => e.UserId, "uav_us_id").EndCreateColumn()
                .AddColumn(e => e.AttributeId, "uav_at_id").EndCreateColumn()
                .AddColumn(e => e.AttributeValueId, "uav_av_id").EndCreateColumn()
                .AddColumn(e => e.Active).EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }
    }
}
