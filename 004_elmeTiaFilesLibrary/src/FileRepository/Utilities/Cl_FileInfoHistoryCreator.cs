using elmeTia.FilesLibrary.FileRepository.Entity;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Fabryka tworząca obiekty informacji historycznych pliku na podstawie pliku
    /// </summary>
    public class Cl_FileInfoHistoryCreator
    {
        /// <summary>
        /// Zwraca informację historyczną pliku na podstawie pliku
        /// </summary>
        /// <param name="vrpFile">Plik</param>
        /// <returns>Informacja historyczna pliku</returns>
        public ClE_RepoFileInfoHistory CreateFileInfoHistoryFromFile(ClE_RepoFile vrpFile)
        {
            // A snapshot of the file's current descriptive fields, linked back through RepoFileId.
            // Version, size and data are not copied here.
            return new ClE_RepoFileInfoHistory
                    {
                        Description = vrpFile.Description,
                        Extension = vrpFile.Extension,
                        IsLocked = vrpFile.IsLocked,
                        Name = vrpFile.Name,
                        RepoFileId = vrpFile.Id
                    };
        }
    }
}
