/*
 * Entity for one saved version of a repo file. It points at the file, the info-history record and
 * the stored content through FileId, FileInfoHistoryId and FileDataId.
 */
using System;
using elmeTia.Utilities.DataAccess.Interface;

namespace elmeTia.FilesLibrary.FileRepository.Entity
{
    public class ClE_RepoFileVersion
    {
        private ClE_RepoFileInfoHistory vrcInfo;
        /// <summary>
        /// Reading Info before a history record is assigned throws ArgumentException instead of
        /// returning null; assigning null makes the next read throw as well.
        /// </summary>
        public ClE_RepoFileInfoHistory Info { get { if (vrcInfo == null) { throw new ArgumentException("Należy załadować informacje o wersji pliku"); } else { return vrcInfo; } } set => vrcInfo = value; }

        public int Id { get; set; }


        public int FileId { get; set; }


        public int FileInfoHistoryId { get; set; }


        public int Version { get; set; }


        public Guid FileDataId { get; set; }


        public long Size { get; set; }


        public bool Active { get; set; }


        public int UserIdInsert { get; set; }

        public string UserNameInsert { get; set; }

        public DateTime DateInsert { get; set; }

        public int UserIdUpdate { get; set; }
        
        public string UserNameUpdate { get; set; }
        
        public DateTime DateUpdate { get; set; }

        public DateTime Timestamp { get; set; }
    }
}
