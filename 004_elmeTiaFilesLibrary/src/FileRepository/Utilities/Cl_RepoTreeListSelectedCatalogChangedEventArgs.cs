using System;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Argumenty eventu informacji o zmianie wybranego katalogu repozytorium w drzewie
    /// </summary>
    public class Cl_RepoTreeListSelectedCatalogChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Argumenty eventu informacji o zmianie wybranego katalogu repozytorium w drzewie
        /// </summary>
        /// <param name="vrpRepositoryCatalogId">Id wybranego katalogu repozytorium</param>
        public Cl_RepoTreeListSelectedCatalogChangedEventArgs(int? vrpRepositoryCatalogId)
        {
            // Null is allowed and carries no catalog id.
            RepositoryCatalogId = vrpRepositoryCatalogId;
        }

        /// <summary>
        /// Id wybranego katalogu repozytorium
        /// </summary>
        public int? RepositoryCatalogId { get; private set; }
    }
}
