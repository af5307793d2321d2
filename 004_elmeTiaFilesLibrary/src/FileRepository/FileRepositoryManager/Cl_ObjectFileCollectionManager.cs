/*
 * Keeps an in-memory map from each object to its file attachments, loading an object's stored
 * attachments the first time any query or add touches it and writing the collected attachments
 * back in Save. GetObjectAttachedFiles, IsFileAttachedToObject and AddFileToObject all go through
 * CreateAndLoadObjectFiles, so each object's list is filled from storage once and later additions
 * append to it. Save skips objects whose Id is still 0, stamps each file with its owner's Id and
 * sends it to the file manager or the file-version manager according to the interface it
 * implements. The loader and both managers are built lazily through virtual factory methods that
 * subclasses can override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Business;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.DataAccess.Interface;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager
{
    public class Cl_ObjectFileCollectionManager
    {
        /// <summary>
        /// Supplies CurrentLicense, whose ProgramId scopes every load of attached files.
        /// </summary>
        protected I_Common vrcCommon;

        /// <summary>
        /// Created on first use by the RepoObjectFileManager property; read it through that
        /// property rather than this field.
        /// </summary>
        private ClM_RepoObjectFile vrcRepoObjectFileManager;
        private ClM_RepoObjectFileVersion vrcRepoObjectFileVersionManager;

        private I_ObjectRepositoryFileLoader vrcFileLoader;

        protected Cl_RepositoryConnection vrcConnection;

        /// <summary>
        /// The map starts empty, and nothing is read from the repository until an object is first
        /// touched.
        /// </summary>
        public Cl_ObjectFileCollectionManager(I_Common vrpCommon, Cl_RepositoryConnection vrpConnection)
        {
            vrcCommon = vrpCommon;
            vrcConnection = vrpConnection;
            ObjectsWithFiles = new Dictionary<I_Identifiable<int>, ICollection<I_ObjectRepositoryBaseFileEntity>>();
        }

        public virtual void Save()
        {
            // Objects with Id 0 are skipped, but their files stay in the map, so a later Save
            // picks them up once the object has an Id. Each Save writes every file of every
            // identified object, including files that were loaded unchanged.
            foreach (KeyValuePair<I_Identifiable<int>, ICollection<I_ObjectRepositoryBaseFileEntity>> lrcPair in ObjectsWithFiles.Where(x => IsIdenitySet(x.Key)))
            {
                foreach (I_ObjectRepositoryBaseFileEntity lrcFile in lrcPair.Value)
                {
                    // Files added before their object got an Id receive the owner's Id here, just
                    // before they are saved.
                    lrcFile.ObjectId = lrcPair.Key.Id;
                    SaveFile(lrcFile);
                }
            }
        }

        public virtual void AddFileToObject(I_Identifiable<int> vrpObject, I_ObjectRepositoryBaseFileEntity vrpFile)
        {
            // The file's ObjectType is only used when the object is new to the map, so the first
            // call for an object decides which attachments are loaded.
            CreateAndLoadObjectFiles(vrpObject, vrpFile.ObjectType);
            // There is no duplicate check, so adding the same file twice puts it in the list
            // twice.
            ObjectsWithFiles[vrpObject].Add(vrpFile);
        }

        protected virtual void SaveFile(I_ObjectRepositoryBaseFileEntity vrpFile)
        {
            if (vrpFile is I_ObjectRepositoryFileEntity)
            {
                // The Id is looked up again from FileId, ObjectId, ObjectType and ProgramId before
                // saving, so the row is matched by that key rather than by any Id the entity
                // already carried.
                vrpFile.Id = RepoObjectFileManager.GetRepoObjectFileId(vrpFile.FileId, vrpFile.ObjectId, vrpFile.ObjectType, vrpFile.ProgramId);
                RepoObjectFileManager.Save(vrpFile as Entity.ClE_RepoObjectFile);
            }
            else if (vrpFile is I_ObjectRepositoryFileVersionEntity)
            {
                vrpFile.Id = RepoObjectFileVersionManager.GetRepoObjectFileVersionId(vrpFile.FileId, vrpFile.ObjectId, vrpFile.ObjectType, vrpFile.ProgramId);
                RepoObjectFileVersionManager.Save(vrpFile as Entity.ClE_RepoObjectFileVersion);
            }
            else
            {
                // An entity that implements neither interface stops Save with this exception, and
                // files earlier in the loop stay saved.
                throw new ArgumentException("Nieobsługiwany typ pliku obiektu");
            }
        }

        protected virtual I_ObjectRepositoryFileLoader CreateObjectRepositoryFileLoader()
        {
            return new ClM_ObjectRepositoryFile(vrcConnection);
        }

        protected virtual ClM_RepoObjectFile CreateRepoObjectFileManager()
        {
            return new ClM_RepoObjectFile(vrcConnection);
        }

        protected virtual ClM_RepoObjectFileVersion CreateRepoObjectFileVersionManager()
        {
            return new ClM_RepoObjectFileVersion(vrcConnection);
        }

        /// <summary>
        /// Returns the cached list itself, so a caller that changes it also changes what Save will
        /// write.
        /// </summary>
        public virtual IEnumerable<I_ObjectRepositoryBaseFileEntity> GetObjectAttachedFiles(I_Identifiable<int> vrpObject, int vrpObjectType)
        {
            CreateAndLoadObjectFiles(vrpObject, vrpObjectType);
            return ObjectsWithFiles[vrpObject];
        }

        public virtual bool IsFileAttachedToObject(I_Identifiable<int> vrpObject, I_ObjectRepositoryBaseFileEntity vrpFile)
        {
            CreateAndLoadObjectFiles(vrpObject, vrpFile.ObjectType);
            // Only active entries count, and only those with the same FileId and the same kind, so
            // a version entry never matches a plain file entry with the same FileId.
            return ObjectsWithFiles[vrpObject].Any(x => x.Active && x.FileId == vrpFile.FileId && IsSameType(x, vrpFile));
        }

        private bool IsSameType(I_ObjectRepositoryBaseFileEntity vrpObjectA, I_ObjectRepositoryBaseFileEntity vrpObjectB)
        {
            // True when both are plain file entities or both are version entities.
            return (vrpObjectA is I_ObjectRepositoryFileEntity && vrpObjectB is I_ObjectRepositoryFileEntity)
                || (vrpObjectA is I_ObjectRepositoryFileVersionEntity && vrpObjectB is I_ObjectRepositoryFileVersionEntity);
        }

        protected virtual IEnumerable<I_ObjectRepositoryBaseFileEntity> LoadObjectAttachedFiles(I_Identifiable<int> vrpObject, int vrpObjectType)
        {
            return FileLoader.LoadObjectAssignedFiles(vrcCommon.CurrentLicense.ProgramId, vrpObject.Id, vrpObjectType);
        }

        protected virtual void CreateAndLoadObjectFiles(I_Identifiable<int> vrpObject, int vrpObjectType)
        {
            // The == on interface-typed keys compares references, so only the same object instance
            // is treated as already loaded.
            if (!ObjectsWithFiles.Any(x => x.Key == vrpObject))
            {
                CreateDictionaryEntry(vrpObject);
                // The new empty entry is added first so the indexer here finds it, and so an
                // object with no stored files is still never loaded twice.
                LoadObjectAttachedFiles(vrpObject, vrpObjectType).Foreach(vrpItem => ObjectsWithFiles[vrpObject].Add(vrpItem));
            }
        }

        protected virtual void CreateDictionaryEntry(I_Identifiable<int> vrpObject)
        {
            ObjectsWithFiles.Add(vrpObject, new List<I_ObjectRepositoryBaseFileEntity>());
        }

        private bool IsIdenitySet(I_Identifiable<int> vrpObject)
        {
            // An Id of 0 marks an object that has not been stored yet and so has no Id that files
            // can point to.
            return vrpObject.Id != 0;
        }

        /// <summary>
        /// The per-object attachment lists shared by every method; subclasses may replace the whole
        /// map.
        /// </summary>
        public virtual Dictionary<I_Identifiable<int>, ICollection<I_ObjectRepositoryBaseFileEntity>> ObjectsWithFiles { get; protected set; }

        public I_Common Common => vrcCommon;

        /// <summary>
        /// Built on first access through the overridable CreateObjectRepositoryFileLoader.
        /// </summary>
        protected I_ObjectRepositoryFileLoader FileLoader
        {
            get
            {
                if (vrcFileLoader == null)
                {
                    vrcFileLoader = CreateObjectRepositoryFileLoader();
                }

                return vrcFileLoader;
            }
        }

        protected ClM_RepoObjectFileVersion RepoObjectFileVersionManager
        {
            get
            {
                if (vrcRepoObjectFileVersionManager == null)
                {
                    vrcRepoObjectFileVersionManager = CreateRepoObjectFileVersionManager();
                }

                return vrcRepoObjectFileVersionManager;
            }
        }

        protected ClM_RepoObjectFile RepoObjectFileManager
        {
            get
            {
                if (vrcRepoObjectFileManager == null)
                {
                    vrcRepoObjectFileManager = CreateRepoObjectFileManager();
                }

                return vrcRepoObjectFileManager;
            }
        }
    }
}
