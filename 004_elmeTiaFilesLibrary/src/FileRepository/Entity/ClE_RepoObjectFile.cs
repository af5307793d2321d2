/*
 * Entity pairing a repository FileId with an ObjectId, ObjectType and ProgramId, plus an Active
 * flag and insert and update audit fields.
 */
using System;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager;

namespace elmeTia.FilesLibrary.FileRepository.Entity
{
    public class ClE_RepoObjectFile : I_ObjectRepositoryFileEntity
    {
        public int Id { get; set; }

        public int FileId { get; set; }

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
