/*
 * Collects the settings for one column between AddColumn and EndCreateColumn: the property, the
 * column name, and the identity and primary key flags. AsIdentity and AsPrimaryKey can be called
 * in any order. Nothing reaches the creator's column list until EndCreateColumn runs.
 */
using System.Reflection;

namespace elmeTia.Utilities.DynamicQueryCreator.Fluent
{
    public class Cl_DynamicColumnCreator<T>
    {
        private readonly string vrcColumnName;
        private readonly Cl_DynamicQueryCreator<T> vrcQueryCreator;
        private readonly PropertyInfo vrcProperty;
        private bool vrcIsIdentity = false;
        private bool vrcIsPrimaryKey = false;

        public Cl_DynamicColumnCreator(Cl_DynamicQueryCreator<T> vrpQueryCreator, PropertyInfo vrpProperty, string vrpColumnName)
        {
            vrcProperty = vrpProperty;
            vrcQueryCreator = vrpQueryCreator;
            vrcColumnName = vrpColumnName;
        }

        public Cl_DynamicColumnCreator<T> AsIdentity()
        {
            vrcIsIdentity = true;
            return this;
        }

        public Cl_DynamicColumnCreator<T> AsPrimaryKey()
        {
            vrcIsPrimaryKey = true;
            return this;
        }

        /// <summary>
        /// Returns the parent creator so the fluent chain can continue with the next column.
        /// Calling this twice adds the column twice.
        /// </summary>
        public Cl_DynamicQueryCreator<T> EndCreateColumn()
        {
            vrcQueryCreator.Columns.Add(new Cl_Column
            {
                IsIdentity = vrcIsIdentity,
                Name = vrcColumnName,
                Property = vrcProperty,
                IsPrimaryKey = vrcIsPrimaryKey
            });

            return vrcQueryCreator;
        }
    }
}
