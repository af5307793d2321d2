/*
 * Reads and writes parameter values in tb_par_ParameterValue through the dynamic query builder
 * defined in GetDynamicQueryBuilder. Each operation has an overload on the shared
 * Cl_Connection.Connection and one that takes an explicit SqlConnection. A value is keyed by
 * parameter id, user id and workstation, where user 0 and an empty workstation mean the key is not
 * set. The three loaders therefore select user-only, workstation-only or combined rows.
 * UpdateParameter inserts when Id is 0 and updates by primary key otherwise.
 */
using System.Linq;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using System.Data.SqlClient;
using elmeTia.Utilities.Parameter.Entity;
using elmeTia.Utilities.DynamicQueryCreator;

namespace elmeTia.Utilities.Parameter.Business
{
    public class ClM_ParameterValue : ClM_DynamicQueryBaseManager<ClE_ParameterValue>
    {
        public ClE_ParameterValue LoadParameterByUser(int vrpParameterID, int vrpUserId)
        {
            return LoadParameterByUser(Cl_Connection.Connection, vrpParameterID, vrpUserId);
        }

        public ClE_ParameterValue LoadParameterByWorkstation(int vrpParameterID, string vrpWorkstation)
        {
            return LoadParameterByWorkstation(Cl_Connection.Connection, vrpParameterID, vrpWorkstation);
        }

        public ClE_ParameterValue LoadParameterByUserAndWorkstation(int vrpParameterID, int vrpUserId, string vrpWorkstation)
        {
            return LoadParameterByUserAndWorkstation(Cl_Connection.Connection, vrpParameterID, vrpUserId, vrpWorkstation);
        }

        /// <summary>
        /// Matches this user with an empty workstation. SingleOrDefault returns null when no row
        /// matches and throws when several do.
        /// </summary>
        public ClE_ParameterValue LoadParameterByUser(SqlConnection vrpConnection, int vrpParameterID, int vrpUserId)
        {
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(p => p.ParameterId, vrpParameterID)
                .Where(p => p.UserId, vrpUserId)
                .Where(p => p.Workstation, string.Empty)
                .ExecuteScript(vrpConnection)
                .SingleOrDefault();
        }

        /// <summary>
        /// Matches this workstation with UserId 0, so rows stored for a particular user are not
        /// returned here.
        /// </summary>
        public ClE_ParameterValue LoadParameterByWorkstation(SqlConnection vrpConnection, int vrpParameterID, string vrpWorkstation)
        {
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(p => p.ParameterId, vrpParameterID)
                .Where(p => p.UserId, 0)
                .Where(p => p.Workstation, vrpWorkstation)
                .ExecuteScript(vrpConnection)
                .SingleOrDefault();
        }

        /// <summary>
        /// Both the user and the workstation must match exactly; rows stored for the user alone or
        /// the workstation alone are not returned.
        /// </summary>
        public ClE_ParameterValue LoadParameterByUserAndWorkstation(SqlConnection vrpConnection, int vrpParameterID, int vrpUserId, string vrpWorkstation)
        {
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(p => p.ParameterId, vrpParameterID)
                .Where(p => p.UserId, vrpUserId)
                .Where(p => p.Workstation, vrpWorkstation)
                .ExecuteScript(vrpConnection)
                .SingleOrDefault();
        }

        public void UpdateParameter(ClE_ParameterValue vrpParameter)
        {
            UpdateParameter(Cl_Connection.Connection, vrpParameter);
        }

        /// <summary>
        /// Id 0 saves a new row and lets the identity assign its key. A non-zero Id updates the row
        /// with that primary key.
        /// </summary>
        public void UpdateParameter(SqlConnection vrpConnection, ClE_ParameterValue vrpParameter)
        {
            if(vrpParameter.Id == 0)
            {
                DynamicQueryBuilder.CreateSaveQuery()
                    .ExecuteScript(vrpConnection, vrpParameter);
                return;
            }
            this.DynamicQueryBuilder.CreateUpdateByPrimaryQuery()
                .ExecuteScript(vrpConnection, vrpParameter);
        }

        protected override Cl_DynamicQueryBuilder<ClE_ParameterValue> GetDynamicQueryBuilder()
        {
            // Id is declared as identity and primary key, which the update by primary key depends
            // on. ParameterId is mapped explicitly to pv_pa_id, while the other columns take the
            // names the builder gives them. The builder's user insert and update columns are added
            // as well.
            var query = new Cl_DynamicQueryCreator<ClE_ParameterValue>("tb_par_ParameterValue", "pv", false);
            return query
                .AddColumn(c => c.Id)
                    .AsIdentity()
                    .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(c => c.ParameterId, "pv_pa_id")
                .EndCreateColumn()
                .AddColumn(c => c.Value)
                .EndCreateColumn()
                .AddColumn(c => c.UserId)
                .EndCreateColumn()
                .AddColumn(c => c.Workstation)
                .EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }
    }
}
