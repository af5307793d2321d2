#region using directives

using System;
using System.Data.SqlClient;
using System.Linq;

#endregion

namespace elmeTia.Utilities
{
    /// <summary>
    /// Klasa przechowuje metody użyteczne przy pracy z bazami danych
    /// </summary>
    public class Cl_DatabaseManager
    {
        #region Fields
        private readonly String vrcConnectionString;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Tworzy instancję obiektu klasy Cl_DatabaseManager
        /// </summary>
        public Cl_DatabaseManager()
        {
            // Captures the static connection string at construction, so later changes to it do not
            // affect this instance.
            vrcConnectionString = Cl_Connection.ConnectionString;
        }

        /// <summary>
        /// Tworzy instancję obiektu klasy Cl_DatabaseManager
        /// </summary>
        /// <param name="vrpConnectionString">Connection stringu do wybranej bazy danych</param>
        public Cl_DatabaseManager(String vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Sprawdza czy wybrana tabela istnieje we wskazanej bazie danych
        /// </summary>
        /// <param name="vrpTableName">Nazwa wybranej tabeli</param>
        public bool IsTableExists(String vrpTableName)
        {
            Boolean lrlResult;
            try
            {
                using (SqlConnection lrcConnection = new SqlConnection(vrcConnectionString))
                {
                    lrcConnection.Open();
                    SqlCommand lrcCommand = new SqlCommand("select case when exists((select * from information_schema.tables " +
                                                           "where table_name = @tableName)) then 1 else 0 end");
                    lrcCommand.Parameters.AddWithValue("@tableName", (object)vrpTableName ?? DBNull.Value);
                    lrcCommand.Connection = lrcConnection;
                    Int32 lrlExists = (int)lrcCommand.ExecuteScalar();
                    lrlResult = lrlExists == 1;
                }
            }
            catch
            {
                lrlResult = false;
            }
            return lrlResult;
        }


        /// <summary>
        /// Sprawdza czy dana wartość w wybranej kolumnie tabeli występuje w bazie danych.
        /// </summary>
        /// <param name="vrpTableName">Nazwa sprawdzanej tabeli</param>
        /// <param name="vrpValue">Sprawdzana wartość</param>
        /// <param name="vrpIgnoredIds">Numery rekordów z przekazanej tabeli ignorowanych przy sprawdzaniu występowania wartości w kolumnie</param>
        public int CheckValueExistsInDatabase(string vrpTableName, string vrpColumnName, object vrpValue, params int[] vrpIgnoredIds)
        {
            int lrlResult = 0;
            using (Cl_Connection lrcConnection = new Cl_Connection(vrcConnectionString))
            {
                using (SqlCommand lrcCommand = lrcConnection.GetConnection().CreateCommand())
                {
                    lrcCommand.CommandText = string.Format("select COUNT(*) from {0} where {1} = @val", vrpTableName, vrpColumnName);
                    lrcCommand.Parameters.AddWithValue("@val", vrpValue);
                    if (vrpIgnoredIds != null && vrpIgnoredIds.Any())
                    {
                        // The id column comes from the prefix before the first underscore, so
                        // "usr_login" gives "usr_id". A column name without an underscore makes
                        // IndexOf return -1, and Substring throws.
                        string lrlIdColumnName = vrpColumnName.Substring(0, vrpColumnName.IndexOf('_')) + "_id";
                        lrcCommand.CommandText += string.Format(" AND {0} NOT IN ({1})", lrlIdColumnName, string.Join(", ", vrpIgnoredIds.Select(i => i.ToString()).ToArray()));
                    }
                    using (SqlDataReader lrcReader = lrcCommand.ExecuteReader())
                    {
                        if (lrcReader.Read())
                        {
                            // Returns 0 when no row is read or the count cannot be parsed.
                            Int32.TryParse(lrcReader[0].ToString(), out lrlResult);
                        }
                    }
                }
            }
            return lrlResult;
        }
        #endregion
    }
}
