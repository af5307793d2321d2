/*
 * An EF6 repository for buffer rows that adds a bulk delete of one document's buffer.
 */
using System.Data.Entity;
using System.Linq;
using elmeTia.UnitOfWork.EntityFramework.Repository;

namespace IssueManagement.DAL.Repository
{
    public class Cl_BufferRepository : Cl_EFRepositoryBase<ClE_Buffer, int>
    {
        public Cl_BufferRepository(DbContext vrpContext) : base(vrpContext)
        {
        }

        /// <summary>
        /// Usuwa od razu wszystkie wiersze bufora dokumentu.
        /// </summary>
        public void BatchDelete(int vrpDocumentId)
        {
            // Removes every row whose SystemDocumentId matches. A document with no rows removes
            // nothing.
            vrcContext.Set<ClE_Buffer>().RemoveRange(Find(b => b.SystemDocumentId == vrpDocumentId));
            // Saves at once, which also writes any other pending change in the shared context.
            vrcContext.SaveChanges();
        }
    }
}
