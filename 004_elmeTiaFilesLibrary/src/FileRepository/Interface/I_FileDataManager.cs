/*
 * Saves, deletes and reads file data records, looked up by Guid. Delete and GetDataByGuid each
 * have a second overload that uses an SqlConnection supplied by the caller. Save has no such
 * overload.
 */
using elmeTia.FilesLibrary.FileRepository.Entity;
using System;
using System.Data.SqlClient;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_FileDataManager
  {
    void Delete(ClE_FileData vrpObject);
    void Delete(SqlConnection vrpConnection, ClE_FileData vrpObject);
    void Save(ClE_FileData vrpObject);
    ClE_FileData GetDataByGuid(Guid vrpRepoFileDataId);
    ClE_FileData GetDataByGuid(SqlConnection vrpConnection, Guid vrpRepoFileDataId);
  }
}
