/*
 * Wraps a repository link entity so it can be shown as a grid row. Id, ObjectId, ObjectType,
 * FileId, ProgramId and Active read and write straight through to the wrapped entity, so setting
 * them changes that entity. Name, Extension, Version and Size are held only on the view and are
 * filled by whoever builds it.
 */
using System;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities {
  public class Cl_ObjectRepositoryFileView {
    private I_ObjectRepositoryBaseFileEntity vrcBaseEntity;

    public Cl_ObjectRepositoryFileView(I_ObjectRepositoryBaseFileEntity vrpObjectFile) {
      RewriteFields(vrpObjectFile);
    }

    /// <summary>
    /// The constructor calls this virtual method, so an override runs before a derived
    /// constructor's body; if it doesn't store the entity, every forwarded property throws on null.
    /// </summary>
    protected virtual void RewriteFields(I_ObjectRepositoryBaseFileEntity vrpBase) {
      vrcBaseEntity = vrpBase;
    }

    /// <summary>
    /// True when the wrapped entity implements the version interface, such as the
    /// ClE_RepoObjectFileVersion built by the creator.
    /// </summary>
    public Boolean IsFileVersion => vrcBaseEntity is I_ObjectRepositoryFileVersionEntity;

    public Int32 Id {
      get => vrcBaseEntity.Id;
      set => vrcBaseEntity.Id = value;
    }

    public String Name { get; set; }

    public String Extension { get; set; }

    public Int32 Version { get; set; }

    public Int64 Size { get; set; }

    public Int32 ObjectId {
      get => vrcBaseEntity.ObjectId;
      set => vrcBaseEntity.ObjectId = value;
    }

    public Int32 ObjectType {
      get => vrcBaseEntity.ObjectType;
      set => vrcBaseEntity.ObjectType = value;
    }

    public Int32 FileId {
      get => vrcBaseEntity.FileId;
      set => vrcBaseEntity.FileId = value;
    }

    public Int32 ProgramId {
      get => vrcBaseEntity.ProgramId;
      set => vrcBaseEntity.ProgramId = value;
    }

    public Boolean Active {
      get => vrcBaseEntity.Active;
      set => vrcBaseEntity.Active = value;
    }
  }
}
