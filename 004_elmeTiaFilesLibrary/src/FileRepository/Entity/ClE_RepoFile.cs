/*
 * Entity for one file in a repository: name and extension stored apart, a version number, the Guid
 * of its ClE_FileData content, size, lock and active flags, and audit fields.
 */
using System;
using elmeTia.FilesLibrary.FileRepository.DragDrop;

namespace elmeTia.FilesLibrary.FileRepository.Entity
{
    public class ClE_RepoFile : I_RepositoryFileDataDragDrop
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Extension { get; set; }

        /// <summary>
        /// New files start at 1, and each re-import of the same name and extension raises it by
        /// one.
        /// </summary>
        public int Version { get; set; }
        
        public Guid RepoFileDataId { get; set; }

        public long Size { get; set; }

        public bool Active { get; set; }

        public bool IsLocked { get; set; }

        /// <summary>
        /// Nullable, and passed through unchanged from the caller's repository id.
        /// </summary>
        public int? RepositoryId { get; set; }
        public string Description { get; set; }
        public int UserIdInsert { get; set; }

        public string UserNameInsert { get; set; }

        public DateTime DateInsert { get; set; }

        public int UserIdUpdate { get; set; }
        
        public string UserNameUpdate { get; set; }
        
        public DateTime DateUpdate { get; set; }

        public DateTime Timestamp { get; set; }
    }
}
