/*
 * Hands out query objects for entity type T, all built from the same table and column settings.
 * Save and update queries also receive the user given to the constructor, while load and delete
 * queries get only the settings. Each Create method returns a new query object, so objects can be
 * created as often as needed.
 */
using elmeTia.Utilities.DynamicQueryCreator.Queries;
using elmeTia.Utilities.User.Interface;
using System.Collections.Generic;
using System.ComponentModel.Design;

namespace elmeTia.Utilities.DynamicQueryCreator
{
    public class Cl_DynamicQueryBuilder<T>
    {
        private readonly I_QueryCreatorProperties vrcQueryCreatorProperties;
        /// <summary>
        /// Null when the creator had neither an initialized program user nor a custom user set.
        /// </summary>
        private readonly I_User vrcUser;

        public Cl_DynamicQueryBuilder(I_QueryCreatorProperties vrpQueryCreatorProperties, I_User vrpUser)
        {
            vrcQueryCreatorProperties = vrpQueryCreatorProperties;
            vrcUser = vrpUser;
        }

        /// <summary>
        /// Returns the settings object's list itself, so columns added to the creator after this
        /// builder was made show up here too.
        /// </summary>
        internal IEnumerable<Cl_Column> GetColumns()
        {
            return vrcQueryCreatorProperties.Columns;
        }

        public Cl_LoadQuery<T> CreateLoadQuery()
        {
            return new Cl_LoadQuery<T>(vrcQueryCreatorProperties);
        }

        public Cl_SaveQuery<T> CreateSaveQuery()
        {
            return new Cl_SaveQuery<T>(vrcQueryCreatorProperties, vrcUser);
        }

        public Cl_UpdateByPrimaryQuery<T> CreateUpdateByPrimaryQuery()
        {
            return new Cl_UpdateByPrimaryQuery<T>(vrcQueryCreatorProperties, vrcUser);
        }

        public Cl_DeleteByPrimaryQuery<T> CreateDeleteByPrimaryQuery()
        {
            return new Cl_DeleteByPrimaryQuery<T>(vrcQueryCreatorProperties);
        }
    }
}
