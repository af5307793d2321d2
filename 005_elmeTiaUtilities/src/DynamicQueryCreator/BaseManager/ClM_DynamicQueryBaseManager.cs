/*
 * Base class that persists T through a Cl_DynamicQueryBuilder<T> supplied by a subclass. Save
 * inspects the primary key value to choose between the builder's update-by-primary query and its
 * save query. Delete runs the delete-by-primary query. Overloads without a connection pass
 * Cl_Connection.Connection.
 */
namespace elmeTia.Utilities.DynamicQueryCreator.BaseManager
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using elmeTia.Utilities;
    using elmeTia.Utilities.DynamicQueryCreator.Queries;

    public abstract class ClM_DynamicQueryBaseManager<T>
    {
        /// <summary>
        /// Cached builder; the DynamicQueryBuilder getter calls GetDynamicQueryBuilder only while
        /// this is null.
        /// </summary>
        Cl_DynamicQueryBuilder<T> vrcDynamicQueryBuilder;

        protected abstract Cl_DynamicQueryBuilder<T> GetDynamicQueryBuilder();

        public virtual void Save(T vrpObject)
        {
            this.Save(Cl_Connection.Connection, vrpObject);
        }

        public virtual void Save(SqlConnection vrpConnection, T vrpObject)
        {
            // The builder's columns must contain a column marked IsPrimaryKey.
            var vrlPrimaryColumn = this.DynamicQueryBuilder.GetColumns().FirstOrDefault(c => c.IsPrimaryKey);
            if (IsObjectSaved(vrpObject, vrlPrimaryColumn))
            {
                this.DynamicQueryBuilder.CreateUpdateByPrimaryQuery().ExecuteScript(vrpConnection, vrpObject);
            }
            else
            {
                this.DynamicQueryBuilder.CreateSaveQuery().ExecuteScript(vrpConnection, vrpObject);
            }
        }

        /// <summary>
        /// A key counts as already saved when an int key is above zero or a Guid key is not
        /// Guid.Empty. So 0 or Guid.Empty leads to the save query, and any other key type throws
        /// ArgumentException.
        /// </summary>
        static bool IsObjectSaved(T vrpObject, Cl_Column vrpPrimaryColumn)
        {
            if (vrpPrimaryColumn.Property.PropertyType == typeof(int))
            {
                return Convert.ToInt32(vrpPrimaryColumn.Property.GetValue(vrpObject, null)) > 0;
            }

            if (vrpPrimaryColumn.Property.PropertyType == typeof(Guid))
            {
                return (Guid)vrpPrimaryColumn.Property.GetValue(vrpObject, null) != Guid.Empty;
            }

            throw new ArgumentException("Właściwość o podanym typie nie możę być oznaczona jako PrimaryKey");
        }

        public virtual void Delete(T vrpObject)
        {
            this.Delete(Cl_Connection.Connection, vrpObject);
        }
        
        public virtual void Delete(SqlConnection vrpConnection, T vrpObject)
        {
            this.DynamicQueryBuilder.CreateDeleteByPrimaryQuery().ExecuteScript(vrpConnection, vrpObject);
        }

        public virtual Cl_DynamicQueryBuilder<T> DynamicQueryBuilder
        {
            get
            {
                if (this.vrcDynamicQueryBuilder == null)
                {
                    this.vrcDynamicQueryBuilder = this.GetDynamicQueryBuilder();
                }

                return this.vrcDynamicQueryBuilder;
            }
        }
    }
}
