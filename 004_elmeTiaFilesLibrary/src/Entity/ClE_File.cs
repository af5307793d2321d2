/*
 * Holds a stored file body with its id, size and Crc; a new instance starts at zero with no body.
 */
namespace elmeTia.FilesLibrary.Entity
{
    public class ClE_File
    {
        public ClE_File()
        {
            SetDefault();
        }

        private void SetDefault()
        {
            Id = 0;
            Size = 0L;
            Crc = 0;
        }

        public int Id { get; set; }
        public byte[] File { get; set; }
        public long Size { get; set; }
        public int Crc { get; set; }
    }
}
