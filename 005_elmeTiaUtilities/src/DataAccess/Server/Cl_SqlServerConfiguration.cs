/*
 * Checks a SQL Server instance for FILESTREAM support over one connection that the instance owns.
 * The constructor only creates the connection; CanOpenConnection or the private Connection
 * property opens it on first use. It then stays open for later queries until Dispose closes it and
 * drops the reference.
 */
namespace elmeTia.Utilities.DataAccess.Server
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public class Cl_SqlServerConfiguration: IDisposable
    {
        SqlConnection vrcConnection;
        /// <summary>
        /// Compared against the major part of ServerVersion.
        /// </summary>
        const int cnsSqlServer2008MajorVersion = 10;

        public Cl_SqlServerConfiguration(string vrpConnectionString)
        {
            this.vrcConnection = new SqlConnection(vrpConnectionString);
        }

        /// <summary>
        /// Returns true when the connection is already open or opens now, and a successful open
        /// leaves it open; any exception from Open yields false.
        /// </summary>
        public bool CanOpenConnection()
        {
            var vrlCanOpenConnection = false;

            try
            {
                if (this.vrcConnection.State != System.Data.ConnectionState.Open)
                {
                    this.vrcConnection.Open();
                    vrlCanOpenConnection = true;
                }
                else
                {
                    vrlCanOpenConnection = true;
                }
            }
            catch (Exception)
            {
                vrlCanOpenConnection = false;
            }
            
            return vrlCanOpenConnection;
        }

        public bool IsFileStreamEnabled()
        {
            // The COUNT of 'FD' data spaces cast to BIT is 1 for any count above zero and is
            // written back through the InputOutput parameter.
            var vrlCommand = new SqlCommand("SET @IsFileStreamOn = (select CAST(COUNT(*) AS BIT) AS IsFileStreamOn from sys.data_spaces where type='FD')");
            var vrlFileStreamOnParameter = vrlCommand.Parameters.AddWithValue("@IsFileStreamOn", false);
            vrlFileStreamOnParameter.Direction = ParameterDirection.InputOutput;
            vrlCommand.Connection = this.Connection;
            vrlCommand.ExecuteNonQuery();

            return Convert.ToBoolean(vrlFileStreamOnParameter.Value);
        }

        public bool IsSqlServerVersionFileStreamReady()
        {
            try
            {
                // The first two characters of ServerVersion are parsed: "10.50.1600" gives 10,
                // which passes; "9.00.5000" gives "9.", which fails to parse and lands in the
                // catch as false.
                return Convert.ToInt32(this.Connection.ServerVersion.Remove(2)) >= cnsSqlServer2008MajorVersion;
            }
            catch
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (this.vrcConnection != null)
            {
                if (this.vrcConnection.State == ConnectionState.Open)
                {
                    this.vrcConnection.Close();
                }
                this.vrcConnection = null;
            }
        }

        SqlConnection Connection
        {
            get
            {
                if (this.vrcConnection.State != ConnectionState.Open)
                {
                    this.vrcConnection.Open();
                }

                return this.vrcConnection;
            }
        }
    }
}
