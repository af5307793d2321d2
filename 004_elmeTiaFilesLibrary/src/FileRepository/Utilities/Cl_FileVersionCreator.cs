using elmeTia.FilesLibrary.FileRepository.Entity;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Fabryka tworząca wersje pliku na bazie pliku
    /// </summary>
    public class Cl_FileVersionCreator
    {
        /// <summary>
        /// Zwraca wersję pliku na podstawie pliku
        /// </summary>
        /// <param name="vrpBase">Plik</param>
        /// <param name="vrpRepoFileInfoHistory">Informacja historyczna</param>
        /// <returns>Wersja pliku</returns>
        public ClE_RepoFileVersion CreateVersionFromFile(ClE_RepoFile vrpBase, ClE_RepoFileInfoHistory vrpRepoFileInfoHistory)
        {
            // The version points to the history entry by its Id, read at call time. The other
            // fields are copied from the file as it is now.
            return new ClE_RepoFileVersion
                   {
                       Active = vrpBase.Active,
                       FileDataId = vrpBase.RepoFileDataId,
                       FileId = vrpBase.Id,
                       Size = vrpBase.Size,
                       Version = vrpBase.Version,
                       FileInfoHistoryId = vrpRepoFileInfoHistory.Id
                   };
        }
    }
}
