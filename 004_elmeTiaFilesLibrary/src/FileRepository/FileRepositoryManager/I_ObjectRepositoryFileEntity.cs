namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager
{
  /// <summary>
  /// Link between a record and a repository file.
  /// </summary>
  public interface I_ObjectRepositoryFileEntity : I_ObjectRepositoryBaseFileEntity
  {
  }
}
