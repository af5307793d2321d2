/*
 * Reads and writes users in tb_usr_User through the inherited dynamic query manager. The column
 * map is built once in GetDynamicQueryBuilder, and every query here uses it through
 * DynamicQueryBuilder over the shared Cl_Connection.Connection. Lookups by system id, barcode,
 * login or authorization code, and the three list loaders, keep only rows of the current
 * Cl_ProgramProperties.SystemType. SaveUser chooses between insert and update from the Id.
 * SaveUserFullData and DeactivateUser write through the inherited Save inside a TransactionScope,
 * and SaveUserFullData also saves the user's features and attribute values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.User.Interface;

namespace elmeTia.Utilities.User.Business
{
    public class ClM_ElmeTiaUser : ClM_DynamicQueryBaseManager<ClE_ElmeTiaUser>, I_UsersLoader
    {
        protected override Cl_DynamicQueryBuilder<ClE_ElmeTiaUser> GetDynamicQueryBuilder()
        {
            // Maps each entity property to a column, naming the column explicitly where a second
            // argument is given; Id is marked as both identity and primary key.
            return new Cl_DynamicQueryCreator<ClE_ElmeTiaUser>("tb_usr_User", "us", true)
                .AddColumn(e => e.Id).AsIdentity().AsPrimaryKey().EndCreateColumn()
                .AddColumn(e => e.Active).EndCreateColumn()
                .AddColumn(e => e.Barcode).EndCreateColumn()
                .AddColumn(e => e.Description, "us_desc").EndCreateColumn()
                .AddColumn(e => e.Edited).EndCreateColumn()
                .AddColumn(e => e.FirstName).EndCreateColumn()
                .AddColumn(e => e.GroupId, "us_xug_id").EndCreateColumn()
                .AddColumn(e => e.LastName).EndCreateColumn()
                .AddColumn(e => e.Login).EndCreateColumn()
                .AddColumn(e => e.Password).EndCreateColumn()
                .AddColumn(e => e.AuthorizationCode).EndCreateColumn()
                .AddColumn(e => e.Symbol).EndCreateColumn()
                .AddColumn(e => e.UserDefined).EndCreateColumn()
                .AddColumn(e => e.SystemTypeId, "us_systype").EndCreateColumn()
                .AddColumn(e => e.SystemUserId, "us_idsys").EndCreateColumn()
                .AddColumn(e => e.IsAdmin, "us_admin").EndCreateColumn()
                .AddColumn(e => e.IdSync, "us_idSync").EndCreateColumn()
                .AddColumn(e => e.CardNumber).EndCreateColumn()
                .GetDynamicQuery();
        }

        public ClE_ElmeTiaUser UserGetBySystemId(int vrpSystetmUserId)
        {
            // SingleOrDefault returns null when no active user of the current system type has this
            // system id, and throws if more than one row matches.
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.SystemUserId, vrpSystetmUserId)
                .Where(x => x.Active, true)
                .Where(x => x.SystemTypeId, (int)Cl_ProgramProperties.SystemType)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        public ClE_ElmeTiaUser UserGet(string vrpBarcode)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.Barcode, vrpBarcode)
                .Where(x => x.Active, true)
                .Where(x => x.SystemTypeId, (int)Cl_ProgramProperties.SystemType)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        public ClE_ElmeTiaUser UserGet(int vrpId)
        {
            // Unlike the other single-user lookups, this one filters neither on Active nor on
            // system type, so it also returns deactivated users and users of other system types.
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.Id, vrpId)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        public ClE_ElmeTiaUser UserGetByLogin(string vrpLogin)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.Login, vrpLogin)
                .Where(x => x.Active, true)
                .Where(x => x.SystemTypeId, (int)Cl_ProgramProperties.SystemType)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        public ClE_ElmeTiaUser UserGetByAuthorizationCode(string vrpCode)
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(u => u.AuthorizationCode, vrpCode)
                .Where(x => x.Active, true)
                .Where(x => x.SystemTypeId, (int)Cl_ProgramProperties.SystemType)
                .ExecuteScript(Cl_Connection.Connection)
                .SingleOrDefault();
        }

        public IEnumerable<ClE_ElmeTiaUser> UserLoad()
        {
            // Returns every user of the current system type, inactive ones included;
            // ActiveUsersLoad adds the Active filter.
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.SystemTypeId, (int)Cl_ProgramProperties.SystemType)
                .ExecuteScript(Cl_Connection.Connection);
        }

        public IEnumerable<ClE_ElmeTiaUser> ActiveUsersLoad()
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.SystemTypeId, (int)Cl_ProgramProperties.SystemType)
                .ExecuteScript(Cl_Connection.Connection);
        }

        #region I_UsersLoader Members

        /// <summary>
        /// Uses the same filters as ActiveUsersLoad and is reachable only through an I_UsersLoader
        /// reference; the entity sequence becomes IEnumerable&lt;I_User&gt; through interface
        /// covariance.
        /// </summary>
        IEnumerable<I_User> I_UsersLoader.UsersLoad()
        {
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.SystemTypeId, (int)Cl_ProgramProperties.SystemType)
                .ExecuteScript(Cl_Connection.Connection);
        }
        #endregion

        public void SaveUser(ClE_ElmeTiaUser vrpUser)
        {
            // An Id of 0 marks a user not yet stored: Id 0 runs the save query, while Id 42 runs
            // the update keyed by the primary key.
            if (vrpUser.Id == 0)
            {
                DynamicQueryBuilder.CreateSaveQuery().ExecuteScript(Cl_Connection.Connection, vrpUser);
            }
            else
            {
                DynamicQueryBuilder.CreateUpdateByPrimaryQuery().ExecuteScript(Cl_Connection.Connection, vrpUser);
            }
        }

        public void SaveUserFullData(ClE_ElmeTiaUser vrpUser)
        {
            // Complete is reached only after all three writes return; if any of them throws, the
            // scope is disposed without completing, which aborts the ambient transaction for the
            // work enlisted in it.
            using (var rfTransactionScope = new TransactionScope())
            {
                // The user is saved before its children because SaveFeatures and SaveAttributes
                // copy vrpUser.Id onto every child row.
                Save(Cl_Connection.Connection, vrpUser);
                SaveFeatures(Cl_Connection.Connection, vrpUser);
                SaveAttributes(Cl_Connection.Connection, vrpUser);
                rfTransactionScope.Complete();
            }
        }

        public void DeactivateUser(ClE_ElmeTiaUser vrpUser)
        {
            using (var rfTransactionScope = new TransactionScope())
            {
                // The flag is changed on the caller's object before saving, so that instance shows
                // Active false even if the save then fails.
                vrpUser.Active = false;
                Save(Cl_Connection.Connection, vrpUser);
                rfTransactionScope.Complete();
            }
        }

        private void SaveAttributes(System.Data.SqlClient.SqlConnection vrpConnection, ClE_ElmeTiaUser vrpUser)
        {
            var rfUAV = new ClM_UserAttributeValue();
            // Each attribute value gets the owning user's Id before it is saved, and one
            // ClM_UserAttributeValue instance serves the whole loop.
            vrpUser.AttributeValues.Foreach(x =>
            {
                x.UserId = vrpUser.Id;
                rfUAV.Save(vrpConnection, x);
            });
        }

        private void SaveFeatures(System.Data.SqlClient.SqlConnection vrpConnection, ClE_ElmeTiaUser vrpUser)
        {
            var rlUF = new ClM_UserFeature();
            vrpUser.Features.Foreach(x =>
            {
                x.UserId = vrpUser.Id;
                rlUF.Save(vrpConnection, x);
            });
        }

        public bool IsGroupInUse(int vrpGroup)
        {
            // There is no SystemTypeId filter, so active users of any system type count; the
            // result is true when at least one row comes back.
            return DynamicQueryBuilder
                .CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.GroupId, vrpGroup)
                .ExecuteScript(Cl_Connection.Connection)
                .Any();
        }
    }
}
