namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager
{
  /// <summary>
  /// Link between a record and one version of a repository file.
  /// </summary>
  public interface I_ObjectRepositoryFileVersionEntity : I_ObjectRepositoryBaseFileEntity
  {
  }
}
