/*
 * Record of a repo file's name, extension, description and lock state, tied to the file by
 * RepoFileId, with insert-only audit fields from I_UserInsert.
 */
using System;
using elmeTia.Utilities.DataAccess.Interface;

namespace elmeTia.FilesLibrary.FileRepository.Entity
{
    public class ClE_RepoFileInfoHistory : I_UserInsert
    {
        public int Id { get; set; }

        public int RepoFileId { get; set; }

        public string Name { get; set; }

        public string Extension { get; set; }

        public string Description { get; set; }

        public bool IsLocked { get; set; }

        public int UserIdInsert { get; set; }

        public string UserNameInsert { get; set; }

        public DateTime DateInsert { get; set; }
    }
}
