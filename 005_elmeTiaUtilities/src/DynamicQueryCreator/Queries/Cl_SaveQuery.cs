/*
 * Runs a save statement for one T and hands the row it returns back with the object. The
 * constructor fixes the column list: the declared columns, the insert audit columns when
 * requested, and a timestamp column. It shares that list with a Cl_SaveUpdateQueryManager<T>,
 * which builds the statement, binds parameters from the object and the user, and receives the
 * returned row through UpdateColumns.
 */
namespace elmeTia.Utilities.DynamicQueryCreator.Queries
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using elmeTia.Utilities;
    using elmeTia.Utilities.User.Interface;

    public class Cl_SaveQuery<T>
    {
        readonly I_QueryCreatorProperties vrcQueryCreatorProperties;
        readonly I_User vrcUser;
        IEnumerable<Cl_Column> vrcColumns;
        readonly Cl_SaveUpdateQueryManager<T> vrcSaveUpdateQueryManager;

        public Cl_SaveQuery(I_QueryCreatorProperties vrpQueryCreatorProperties, I_User vrpUser)
        {
            this.vrcQueryCreatorProperties = vrpQueryCreatorProperties;
            this.vrcUser = vrpUser;
            // CreateColumns must run first because the manager is constructed from vrcColumns.
            this.CreateColumns();
            this.vrcSaveUpdateQueryManager = new Cl_SaveUpdateQueryManager<T>(this.vrcQueryCreatorProperties.ColumnPrefix, this.vrcColumns);
        }

        void CreateColumns()
        {
            var vrlTypicalColumnManager = new Cl_TypicalColumnManager<T>(this.vrcQueryCreatorProperties.ColumnPrefix);

            var vrlColumns = this.vrcQueryCreatorProperties.Columns.ToList();
            if (this.vrcQueryCreatorProperties.GenerateInsertColumns)
            {
                vrlColumns = vrlColumns.Union(vrlTypicalColumnManager.CreateUserInsertColumns()).ToList();
            }

            // The timestamp column is added even when insert columns are not generated, and it has
            // no Property.
            vrlColumns.Add(vrlTypicalColumnManager.CreateTimestampColumn());
            this.vrcColumns = vrlColumns;
        }

        public void ExecuteScript(SqlConnection vrpConnection, T vrpObject)
        {
            using (var vrlCommand = new SqlCommand())
            {
                vrlCommand.CommandType = CommandType.Text;
                vrlCommand.Connection = vrpConnection;
                // The query text is rebuilt on each call, before parameters are bound to the same
                // command.
                vrlCommand.CommandText = this.CreateQuery();

                this.vrcSaveUpdateQueryManager.AddCommandParameters(vrlCommand, vrpObject, this.vrcUser);

                using (var vrlReader = vrlCommand.ExecuteReader())
                {
                    // Only the first returned row is used.
                    vrlReader.Read();

                    this.vrcSaveUpdateQueryManager.UpdateColumns(vrlReader, vrpObject);
                }
            }
        }

        public string CreateQuery()
        {
            var vrlTypicalColumnManager = new Cl_TypicalColumnManager<T>(this.vrcQueryCreatorProperties.ColumnPrefix);
            // Identity columns are skipped; of the rest, the insert-date and timestamp columns are
            // registered with AddDateColumn.
            foreach (var vrlColumn in this.vrcColumns.Where(p => !p.IsIdentity))
            {
                if (vrlTypicalColumnManager.IsDateInsertColumn(vrlColumn) ||
                    vrlTypicalColumnManager.IsTimestampColumn(vrlColumn))
                {
                    this.vrcSaveUpdateQueryManager.AddDateColumn(vrlColumn);
                }
            }

            return this.vrcSaveUpdateQueryManager.CreateSaveQuery(this.vrcQueryCreatorProperties.TableName);
        }
    }
}
