/*
 * Builds a new active link record tying a selected repository file to an object type and a
 * program. AddObjectRepositoryFile is the entry point and picks the version entity or the plain
 * file entity. Both protected factories fill the same four fields and can be overridden to change
 * what gets created.
 */
using System;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using elmeTia.FilesLibrary.FileRepository.Entity;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities {
  public class Cl_ObjectRepositoryFileCreator : I_ObjectRepositoryFileCreator {

    public virtual I_ObjectRepositoryBaseFileEntity AddObjectRepositoryFile(I_RepoFileView vrpSelectedFile, Int32 vrpObjectType, Int32 vrpProgramId) {
      // The choice rests only on the view's IsFileVersion, and both results come back as the
      // shared base interface, so a caller has to test the type to tell them apart.
      if(vrpSelectedFile.IsFileVersion) {
        return CreateObjectRepositoryFileVersion(vrpSelectedFile, vrpObjectType, vrpProgramId);
      }
      return CreateObjectRepositoryFile(vrpSelectedFile, vrpObjectType, vrpProgramId);
    }

    protected virtual I_ObjectRepositoryFileEntity CreateObjectRepositoryFile(I_RepoFileView vrpSelectedFile, Int32 vrpObjectType, Int32 vrpProgramId) {
      return new ClE_RepoObjectFile() {
        Active = true,
        FileId = vrpSelectedFile.Id,
        ObjectType = vrpObjectType,
        ProgramId = vrpProgramId
      };
    }

    protected virtual I_ObjectRepositoryFileVersionEntity CreateObjectRepositoryFileVersion(I_RepoFileView vrpSelectedFile, Int32 vrpObjectType, Int32 vrpProgramId) {
      return new ClE_RepoObjectFileVersion() {
        Active = true,
        FileId = vrpSelectedFile.Id,
        ObjectType = vrpObjectType,
        ProgramId = vrpProgramId
      };
    }
  }
}
