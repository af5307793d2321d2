/*
 * Manages SQL Server connections in two ways. Static shared connections (main, ERP and program)
 * are set once for the process. Per-instance connections are opened on first use and disposed with
 * the instance. Every connection opened here gets SET ARITHABORT ON right after it opens.
 * GetConnection uses a custom string given to the constructor first, then the static Connection,
 * and only then a new connection built from the static ConnectionString.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using elmeTia.Utilities.Log.AppFrameLogger;

namespace elmeTia.Utilities
{
    public class Cl_Connection : IDisposable
    {
        /// <summary>
        /// Holds only a connection that this instance created itself, which Dispose then closes;
        /// the shared static Connection is never stored here, so disposing an instance leaves it
        /// open.
        /// </summary>
        SqlConnection vrcConnectionToDispose = null;
        readonly String vrcCustomConnectionString;
        readonly bool vrcUseCustomConnectionString = false;
        public static E_ConnectionType ConnectionType { get; set; }

        public static String ConnectionString { get; set; }

        public static SqlConnection Connection { get; private set; }

        public static String ERPConnectionstring { get; private set; }

        public static SqlConnection ERPConnection { get; private set; }

        public static String ProgramConnectionstring { get; private set; }

        public static SqlConnection ProgramConnection { get; private set; }

        public Cl_Connection()
        {

        }

        public Cl_Connection(String vrpCustomConnectionString)
        {
            vrcUseCustomConnectionString = true;
            vrcCustomConnectionString = vrpCustomConnectionString;
        }

        /// <summary>
        /// Repeated calls on one instance return the same cached connection. For example, with a
        /// custom string the first call opens the connection and sets ARITHABORT, and the second
        /// call returns that same object without reopening it.
        /// </summary>
        public SqlConnection GetConnection()
        {
            SqlConnection lrcUsedConnection = null;

            if (vrcUseCustomConnectionString)
            {
                if(vrcConnectionToDispose != null)
                {
                    lrcUsedConnection = vrcConnectionToDispose;
                }
                else
                {
                    lrcUsedConnection = vrcConnectionToDispose = new SqlConnection(vrcCustomConnectionString);
                    vrcConnectionToDispose.Open();
                    SetArithabortOn(vrcConnectionToDispose);
                }
            }
            else
            {
                // If the shared connection is neither exactly Open nor Closed (for example Broken
                // or Connecting), no branch matches and the method returns null.
                if (Connection != null)
                {
                    if (Connection.State == ConnectionState.Open)
                    {
                        lrcUsedConnection = Connection;
                    }
                    else if (Connection.State == ConnectionState.Closed)
                    {
                        Connection.Open();
                        lrcUsedConnection = Connection;
                        // A connection that has just been reopened gets ARITHABORT set again, the
                        // same as a new one.
                        SetArithabortOn(lrcUsedConnection);
                    }
                }
                else
                {
                    if (vrcConnectionToDispose != null)
                    {
                        lrcUsedConnection = vrcConnectionToDispose;
                    }
                    else
                    {
                        lrcUsedConnection = vrcConnectionToDispose = new SqlConnection(ConnectionString);
                        vrcConnectionToDispose.Open();
                        SetArithabortOn(vrcConnectionToDispose);
                    }
                }
            }

            return lrcUsedConnection;
        }

        /// <summary>
        /// ConnectionString should be assigned before this call, because on the first call the ERP
        /// connection is built and opened from it.
        /// </summary>
        public static void SetConnection(SqlConnection vrpConnection)
        {
          Connection = vrpConnection;
          if (Connection.State == ConnectionState.Closed)
          {
            Connection.Open();
          }
          SetArithabortOn(Connection);

          if (ERPConnection == null)
          {
            SetERPConnectionString(ConnectionString);
          }
        }

        public static void SetERPConnectionString(String vrpConnectionString)
        {
            ERPConnectionstring = vrpConnectionString;
            SetERPConnection(new SqlConnection(vrpConnectionString));
        }

        static void SetERPConnection(SqlConnection vrpConnection)
        {
            ERPConnection = vrpConnection;
            if (ERPConnection.State == ConnectionState.Closed)
            {
                ERPConnection.Open();
            }
            SetArithabortOn(ERPConnection);
        }

        /// <summary>
        /// With vrpOpenConnection false, only the string is stored and ProgramConnection keeps
        /// whatever it held before.
        /// </summary>
        public static void SetProgramConnectionString(String vrpConnectionString, bool vrpOpenConnection = true)
        {
            ProgramConnectionstring = vrpConnectionString;
            if (vrpOpenConnection)
            {
                SetProgramConnection(new SqlConnection(vrpConnectionString));
            }
        }

        static void SetProgramConnection(SqlConnection vrpConnection)
        {
            ProgramConnection = vrpConnection;
            if (ProgramConnection.State == ConnectionState.Closed)
            {
                ProgramConnection.Open();
            }
            SetArithabortOn(ProgramConnection);
        }

        public void Dispose()
        {
            if (vrcConnectionToDispose != null)
            {
                vrcConnectionToDispose.Dispose();
                vrcConnectionToDispose = null;
            }
        }

        /// <summary>
        /// Acts only when ConnectionType is SqlConnection. Failures while closing or disposing are
        /// logged and not rethrown.
        /// </summary>
        public static void DisposeConnection()
        {
            try
            {
                if (ConnectionType == E_ConnectionType.SqlConnection)
                {
                    if (Connection != null)
                    {
                        if (Connection.State != ConnectionState.Closed)
                        {
                            Connection.Close();
                        }
                        Connection.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                Cl_AppFrameLogger.Logger.Error(e);
            }
        }

        /// <summary>
        /// Runs through Dapper's Execute extension, so the connection must already be open.
        /// </summary>
        public static void SetArithabortOn(SqlConnection vrpConnection)
        {
            vrpConnection.Execute("SET ARITHABORT ON");
        }
    }
}
