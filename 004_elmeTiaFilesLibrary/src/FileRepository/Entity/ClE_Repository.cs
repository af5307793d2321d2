/*
 * Entity for a repository, with a name, a description, an optional parent and the usual active and
 * audit fields.
 */
using System;

namespace elmeTia.FilesLibrary.FileRepository.Entity
{
    public class ClE_Repository
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Nullable, so a repository may have no parent.
        /// </summary>
        public int? ParentId { get; set; }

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
