using System;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Połączenie z repozytorium
    /// </summary>
    public class Cl_RepositoryConnection : IDisposable
    {
        private readonly string vrcConnectionString;
        private SqlConnection vrcConnection;
        private bool vrcUseFileStream;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="vrpConnectionString">Ciąg połączenia z serwerem</param>
        public Cl_RepositoryConnection(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
            vrcUseFileStream = false;
        }

        /// <summary>
        /// Zwraca połączenie
        /// </summary>
        /// <returns>Połączenie z bazą danych</returns>
        public SqlConnection GetConnection()
        {
            return Connection;
        }

        /// <summary>
        /// One SqlConnection per instance, shared by every caller of GetConnection. It is created
        /// on first use and reopened whenever it is not Open.
        /// </summary>
        private SqlConnection Connection
        {
            get
            {
                if (vrcConnection == null)
                {
                    vrcConnection = new SqlConnection(vrcConnectionString);
                }
                if (vrcConnection.State != ConnectionState.Open)
                {
                    // Every caller receives an already open connection.
                    vrcConnection.Open();
                }
                return vrcConnection;
            }
        }

        /// <summary>
        /// Ciąg połączenia
        /// </summary>
        public string ConnectionString { get { return vrcConnectionString; } }

        /// <summary>
        /// Opcja użycia strumienia pliku dla danych pliku lub pamięci serwera
        /// </summary>
        public bool UseFileStream { get { return vrcUseFileStream; } set { vrcUseFileStream = value; } }

        #region Implementation of IDisposable

        /// <summary>
        /// Zwalnia kontrolę tej instancji
        /// </summary>
        public void Dispose()
        {
            // Clearing the field lets a later GetConnection create a new connection, so the
            // instance stays usable after Dispose.
            if (vrcConnection != null)
            {
                vrcConnection.Dispose();
                vrcConnection = null;
            }
        }

        #endregion
    }
}
