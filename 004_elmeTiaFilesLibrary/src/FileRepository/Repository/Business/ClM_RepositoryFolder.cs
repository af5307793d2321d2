/*
 * Reads repository folders through the stored procedure sp_fre_RepositoryDirectoriesGet and turns
 * each returned row into a Cl_RepositoryFolder holding Id and Name. The public overload takes the
 * open SqlConnection from the held Cl_RepositoryConnection and passes it, with the id, to the
 * protected overload. That overload builds the command, runs the reader and collects every row
 * into a list before returning. The id defaults to 0 when the caller gives none and is always sent
 * to the procedure.
 */
using elmeTia.FilesLibrary.FileRepository.Repository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.FilesLibrary.FileRepository.Repository.Business
{
    /// <summary>
    /// Obiekt do pracy z katalogami repozytorium
    /// </summary>
    public class ClM_RepositoryFolder
    {
        /// <summary>
        /// Połączenie z bazą danych repozytorium
        /// </summary>
        protected Cl_RepositoryConnection vrcConnection;

        /// <summary>
        /// Only stores the wrapper; no database connection is opened until GetRepositoryFolders is
        /// called.
        /// </summary>
        public ClM_RepositoryFolder(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        /// <summary>
        /// Zwraca katalogi repozytorium
        /// </summary>
        /// <param name="vrpId">Opcjonalny Id repozytorium</param>
        /// <returns>Katalogi repozytorium</returns>
        public IEnumerable<Cl_RepositoryFolder> GetRepositoryFolders(int vrpId = 0)
        {
            // GetConnection opens the wrapper's single SqlConnection if it is not open yet, so all
            // calls share one connection object owned by the wrapper.
            return GetRepositoryFolders(vrcConnection.GetConnection(), vrpId);
        }

        /// <summary>
        /// Zwraca katalogi repozytorium
        /// </summary>
        /// <param name="vrpConnection">Połączenie do bazy danych</param>
        /// <param name="vrpId">Opcjonalny Id repozytorium</param>
        /// <returns>Katalogi repozytorium</returns>
        protected IEnumerable<Cl_RepositoryFolder> GetRepositoryFolders(SqlConnection vrpConnection, int vrpId = 0)
        {
            var _Folders = new List<Cl_RepositoryFolder>();
            // CommandType.StoredProcedure makes the text be taken as a procedure name rather than
            // as SQL.
            var _SqlCommand = new SqlCommand("sp_fre_RepositoryDirectoriesGet") { CommandType = CommandType.StoredProcedure };
            var _Parameter = new SqlParameter("@id", SqlDbType.Int) { Direction = ParameterDirection.Input };
            _SqlCommand.Parameters.Add(_Parameter);
            _SqlCommand.Connection = vrpConnection;

            // The parameter is always filled, so an omitted id reaches the procedure as 0 and not
            // as a missing parameter.
            _Parameter.Value = vrpId;
            // All rows are copied into the list while the reader is open; the reader is released
            // at the end of the using block, but the connection stays open because the wrapper
            // owns it.
            using (var _Reader = _SqlCommand.ExecuteReader())
            {
                while (_Reader.Read())
                {
                    var _Folder = new Cl_RepositoryFolder();

                    // A NULL column leaves the default value, so such a folder has Id 0 and a null
                    // Name.
                    if (_Reader["Id"] != DBNull.Value)
                    {
                        _Folder.Id = Convert.ToInt32(_Reader["Id"]);
                    }

                    if (_Reader["Name"] != DBNull.Value)
                    {
                        _Folder.Name = Convert.ToString(_Reader["Name"]);
                    }

                    _Folders.Add(_Folder);
                }
                _Reader.Close();
            }

            return _Folders;
        }
    }
}
