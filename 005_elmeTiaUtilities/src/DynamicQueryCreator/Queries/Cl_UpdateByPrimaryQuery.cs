/*
 * Runs the manager's update statement for one T and hands the returned row back with the object,
 * much as the save query does. The constructor fixes the column list: the declared columns, the
 * update audit columns when requested, and a timestamp column. It shares that list with a
 * Cl_SaveUpdateQueryManager<T>, which builds the statement text, binds parameters from the object
 * and the user, and receives the returned row.
 */
namespace elmeTia.Utilities.DynamicQueryCreator.Queries
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using elmeTia.Utilities;
    using elmeTia.Utilities.User.Interface;

    public class Cl_UpdateByPrimaryQuery<T>
    {
        readonly I_QueryCreatorProperties vrcQueryCreatorProperties;
        readonly I_User vrcUser;
        IEnumerable<Cl_Column> vrcColumns;
        readonly Cl_SaveUpdateQueryManager<T> vrcSaveUpdateQueryManager;
        
        public Cl_UpdateByPrimaryQuery(I_QueryCreatorProperties vrpQueryCreatorProperties, I_User vrpUser)
        {
            this.vrcQueryCreatorProperties = vrpQueryCreatorProperties;
            this.vrcUser = vrpUser;
            this.CreateColumns();
            this.vrcSaveUpdateQueryManager = new Cl_SaveUpdateQueryManager<T>(this.vrcQueryCreatorProperties.ColumnPrefix, this.vrcColumns);
        }

        void CreateColumns()
        {
            var vrlTypicalColumnManager = new Cl_TypicalColumnManager<T>(this.vrcQueryCreatorProperties.ColumnPrefix);

            var vrlColumns = this.vrcQueryCreatorProperties.Columns.ToList();
            // Only the update audit columns are added here; the insert audit columns are not part
            // of this column list.
            if (this.vrcQueryCreatorProperties.GenerateUpdateColumns)
            {
                vrlColumns = vrlColumns.Union(vrlTypicalColumnManager.CreateUserUpdateColumns()).ToList();
            }

            // As in the save query, the timestamp column has no Property and is added
            // unconditionally.
            vrlColumns.Add(vrlTypicalColumnManager.CreateTimestampColumn());
            this.vrcColumns = vrlColumns;
        }

        public void ExecuteScript(SqlConnection vrpConnection, T vrpObject)
        {
            using (var vrlCommand = new SqlCommand())
            {
                vrlCommand.CommandType = CommandType.Text;
                vrlCommand.Connection = vrpConnection;
                // The text is rebuilt on each call, before parameters are bound to the same
                // command.
                vrlCommand.CommandText = this.CreateQuery();
                
                this.vrcSaveUpdateQueryManager.AddCommandParameters(vrlCommand, vrpObject, this.vrcUser);

                using (var vrlReader = vrlCommand.ExecuteReader())
                {
                    vrlReader.Read();

                    this.vrcSaveUpdateQueryManager.UpdateColumns(vrlReader, vrpObject);
                }
            }
        }

        public string CreateQuery()
        {
            var vrlTypicalColumnManager = new Cl_TypicalColumnManager<T>(this.vrcQueryCreatorProperties.ColumnPrefix);
            foreach (var vrlColumn in this.vrcColumns.Where(p => !p.IsIdentity))
            {
                // The update-date column takes the place of the insert-date one used by the save
                // query, and it is registered through AddDateColumn together with the timestamp.
                if (vrlTypicalColumnManager.IsDateUpdateColumn(vrlColumn) ||
                    vrlTypicalColumnManager.IsTimestampColumn(vrlColumn))
                {
                    this.vrcSaveUpdateQueryManager.AddDateColumn(vrlColumn);
                }
            }

            return this.vrcSaveUpdateQueryManager.CreateUpdateQuery(this.vrcQueryCreatorProperties.TableName);
        }
    }
}
