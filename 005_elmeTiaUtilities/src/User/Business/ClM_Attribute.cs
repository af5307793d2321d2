/*
 * Reads and writes user attribute rows in tb_usr_Attribute, and deals with each attribute's values
 * through ClM_AttributeValue. The query builder set up in GetDynamicQueryBuilder backs every load
 * and Save that the base manager runs. Loads return only active attributes, apart from
 * GetAttribute, which filters only on Id. The two write paths run their saves inside one
 * TransactionScope: DisableAttributeAndValues saves the values before the attribute, and
 * BaseSaveWithValues saves the attribute before its values.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.User.Entity;
using System.Transactions;

namespace elmeTia.Utilities.User.Business
{
    public class ClM_Attribute : ClM_DynamicQueryBaseManager<ClE_UserAttribute>
    {
        protected override Cl_DynamicQueryBuilder<ClE_UserAttribute> GetDynamicQueryBuilder()
        {
            #region creator definition
            // Maps the entity to tb_usr_Attribute with alias "at"; Description is the only column
            // given an explicit name, at_desc, and the insert and update audit columns are added
            // by the shared helpers.
            var creator = new Cl_DynamicQueryCreator<ClE_UserAttribute>("tb_usr_Attribute", "at", false);
            return creator
                .AddColumn(e => e.Id).AsPrimaryKey().AsIdentity().EndCreateColumn()
                .AddColumn(e => e.Symbol).EndCreateColumn()
                .AddColumn(e => e.Name).EndCreateColumn()
                .AddColumn(e => e.Description, "at_desc").EndCreateColumn()
                .AddColumn(e => e.Active).EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
            #endregion
        }

        public ClE_UserAttribute GetAttribute(int vrpId)
        {
            // SingleOrDefault gives null when no row has this Id and throws if more than one does.
            return DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Id, vrpId).ExecuteScript(Cl_Connection.Connection).SingleOrDefault();
        }

        public IEnumerable<ClE_UserAttribute> LoadAttributes()
        {
            // Only rows with Active set to true are returned, so disabled attributes never reach
            // callers of this method or of LoadAttributesWithValues.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.Active, true)
                .ExecuteScript(Cl_Connection.Connection);
        }

        public IEnumerable<ClE_UserAttribute> LoadAttributesWithValues()
        {
            var attributes = LoadAttributes();
            var vrlValuesManager = new ClM_AttributeValue();

            // Each attribute's Values is replaced by a list from its own query, which means one
            // extra query for every active attribute.
            attributes.Foreach(x => x.Values = vrlValuesManager.GetAttributeValues(x.Id).ToList());

            return attributes;
        }

        public void DisableAttributeAndValues(ClE_UserAttribute vrpUserAttribute)
        {
            // Complete is called only after the last save, so an exception from any save leaves
            // the scope uncompleted and disposal rolls it back.
            using (var transaction = new TransactionScope())
            {
                vrpUserAttribute.Active = false;
                var vrlAttributeValueManager = new ClM_AttributeValue();

                // GetAttributeValues returns only active values, so values that are already
                // inactive are not saved again; an Id of 0 gives no values, and only the attribute
                // itself is saved.
                vrlAttributeValueManager.GetAttributeValues(vrpUserAttribute.Id).Foreach(av =>
                {
                    av.Active = false;
                    vrlAttributeValueManager.Save(Cl_Connection.Connection, av);
                });

                // The attribute is saved after its values, with Active already set to false.
                Save(Cl_Connection.Connection, vrpUserAttribute);
                transaction.Complete();
            }
        }

        public void SaveWithValues(ClE_UserAttribute vrpObject)
        {
            using (var transaction = new TransactionScope())
            {
                // The attribute and all its values are written inside one scope, so a failure part
                // way leaves none of them completed.
                BaseSaveWithValues(Cl_Connection.Connection, vrpObject);
                transaction.Complete();
            }
        }

        private void BaseSaveWithValues(System.Data.SqlClient.SqlConnection vrpConnection,
            ClE_UserAttribute vrpObject)
        {
            base.Save(vrpConnection, vrpObject);
            var vrlAttributeValueManager = new ClM_AttributeValue();

            // This loop runs after base.Save, so each value takes vrpObject.Id as it stands after
            // that save, which for a new attribute is the identity if Save assigns it.
            vrpObject.Values.Foreach(av =>
            {
                av.AttributeId = vrpObject.Id;
                vrlAttributeValueManager.Save(vrpConnection, av);
            }
            );
        }

        public ICollection<ClE_AttributeValue> LoadValues(int vrpAttributeId)
        {
            // An Id of 0 returns an empty list without a query; any other Id returns that
            // attribute's active values as a list.
            if (vrpAttributeId != 0)
            {
                ClM_AttributeValue manager = new ClM_AttributeValue();
                return manager.GetAttributeValues(vrpAttributeId).ToList();
            }
            else
            {
                return new List<ClE_AttributeValue>();
            }
        }
    }
}
