/*
 * Carries one object-to-file link with the file's descriptive fields and the flags Save uses.
 * SetDefault gives zero ids, empty strings, a fixed default date, Active true and an empty
 * ClE_File.
 */
using System;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.Entity
{
    public class ClE_ObjectFile
    {
        public ClE_ObjectFile()
        {
            SetDefault();
        }

        private void SetDefault()
        {
            Id = 0;
            FileId = 0;
            ObjectId = 0;
            ObjectType = default(E_ObjectType);
            Date = new DateTime(1900, 1, 1);
            Name = string.Empty;
            Description = string.Empty;
            Extension = string.Empty;
            Size = 0L;
            Active = true;
            // File is never null after construction, so Save still checks File.File before it
            // stores a body.
            File = new ClE_File();
            FileIdToRemove = 0;
            ValueId = 0;
            Edit = false;
        }

        public int Id { get; set; }
        public int FileId { get; set; }
        public int ObjectId { get; set; }
        public E_ObjectType ObjectType { get; set; }
        public DateTime Date { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Extension { get; set; }
        public long Size { get; set; }
        public int ValueId { get; set; }
        public ClE_File File { get; set; }
        public int FileIdToRemove { get; set; }
        public bool Active { get; set; }
        public bool RemoveConnection { get; set; }
        public bool Edit { get; set; }
    }
}
