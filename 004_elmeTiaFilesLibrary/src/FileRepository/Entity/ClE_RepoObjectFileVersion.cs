/*
 * Entity pairing a repo file version with an ObjectId, ObjectType and ProgramId, plus an Active
 * flag and audit fields.
 */
using System;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager;

namespace elmeTia.FilesLibrary.FileRepository.Entity
{
    public class ClE_RepoObjectFileVersion : I_ObjectRepositoryFileVersionEntity
    {
        /// <summary>
        /// FileId has no storage of its own: it reads and writes FileVersionId, so setting either
        /// one changes both, and reading FileId here yields a version id.
        /// </summary>
        public int FileId { get => FileVersionId; set => FileVersionId = value; }
        public int Id { get; set; }

        public int FileVersionId { get; set; }

        public int ObjectId { get; set; }

        public int ObjectType { get; set; }

        public int ProgramId { get; set; }

        public int UserIdInsert { get; set; }
        
        public string UserNameInsert { get; set; }
        
        public DateTime DateInsert { get; set; }

        public int UserIdUpdate { get; set; }

        public string UserNameUpdate { get; set; }

        public DateTime DateUpdate { get; set; }

        public DateTime Timestamp { get; set; }

        public bool Active { get; set; }
    }
}
