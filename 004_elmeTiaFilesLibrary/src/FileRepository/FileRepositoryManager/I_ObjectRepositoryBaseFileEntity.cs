/*
 * Link row tying a file id to an object, its type and a program, with an active flag.
 */
namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager
{
  public interface I_ObjectRepositoryBaseFileEntity
  {
    int Id { get; set; }
    int ObjectId { get; set; }
    int ObjectType { get; set; }
    int FileId { get; set; }
    int ProgramId { get; set; }
    bool Active { get; set; }
  }
}
