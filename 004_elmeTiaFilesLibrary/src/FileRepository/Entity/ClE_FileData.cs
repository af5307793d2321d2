/*
 * Pairs a file's raw bytes with the Guid that ClE_RepoFile.RepoFileDataId refers to.
 */
using System;

namespace elmeTia.FilesLibrary.FileRepository.Entity
{
    public class ClE_FileData
    {
        public Guid Guid { get; set; }

        public byte[] Data { get; set; }
    }
}
