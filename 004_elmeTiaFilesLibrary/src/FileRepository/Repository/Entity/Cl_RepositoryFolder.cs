namespace elmeTia.FilesLibrary.FileRepository.Repository.Entity
{
    /// <summary>
    /// Katalog repozytorium
    /// </summary>
    public class Cl_RepositoryFolder
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Nazwa
        /// </summary>
        public string Name { get; set; }
    }
}
