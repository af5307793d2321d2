using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Interface;
using System;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Fabryka tworząca obiekty managerów danych pliku
    /// </summary>
    public class Cl_FileDataManagerFactory
    {
        /// <summary>
        /// Zwraca obiekt managera danych pliku w zależności od przekazanego połączenia z bazą danych repozytorium
        /// </summary>
        /// <param name="vrpConnection">Połączenie z bazą danych repozytorium</param>
        /// <returns>Manager danych pliku</returns>
        public I_FileDataManager GetFileDataManager(Cl_RepositoryConnection vrpConnection)
        {
            // Rejects a null connection or an empty connection string. A UseFileStream value
            // changed later does not affect a manager already returned.
            if (vrpConnection != null && vrpConnection.ConnectionString != string.Empty)
            {
                // UseFileStream is false unless the caller sets it, so the default is
                // ClM_FileData.
                if (vrpConnection.UseFileStream)
                {
                    return new ClM_FileDataFileStream(vrpConnection);
                }
                return new ClM_FileData(vrpConnection);
            }
            throw new ArgumentException("Należy przekazać poprawny obiekt połączenia z bazą danych repozytorium");
        }
    }
}
