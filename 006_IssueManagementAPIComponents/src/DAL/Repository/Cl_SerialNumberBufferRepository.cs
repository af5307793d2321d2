/*
 * An EF6 repository for scanned serial numbers. It reads them all, or by exact number, or by an
 * optional date range, each with its buffer row loaded. It also bulk-deletes the numbers of given
 * buffer rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using elmeTia.UnitOfWork.EntityFramework.Repository;

namespace IssueManagement.DAL.Repository
{
    public class Cl_SerialNumberBufferRepository : Cl_EFRepositoryBase<ClE_SerialNumberBuffer, int>
    {
        public Cl_SerialNumberBufferRepository(DbContext vrpContext) : base(vrpContext)
        {
        }

        public IEnumerable<ClE_SerialNumberBuffer> GetSerialNumbers()
        {
            // Include loads each entry's Buffer in the same query, so callers can read the buffer
            // row without another lookup.
            return GetAll().Include(s => s.Buffer).ToList();
        }

        public IEnumerable<ClE_SerialNumberBuffer> GetSerialNumbers(string vrpSerialNumber)
        {
            return Find(s => s.SerialNumber == vrpSerialNumber).Include(s => s.Buffer).ToList();
        }

        public IEnumerable<ClE_SerialNumberBuffer> GetSerialNumbers(DateTime? vrpDateFrom, DateTime? vrpDateTo)
        {
            // A null bound leaves that side open, and both bounds are inclusive. A vrpDateTo at
            // midnight therefore leaves out entries inserted later that day.
            return Find(s => (vrpDateFrom == null || s.InsertDate >= vrpDateFrom) && (vrpDateTo == null || s.InsertDate <= vrpDateTo))
                .Include(s => s.Buffer).ToList();
        }

        /// <summary>
        /// Usuwa od razu numery seryjne podanych wierszy bufora.
        /// </summary>
        public void BatchDelete(List<int> vrpBufferIds)
        {
            // Contains becomes a SQL IN over the ids, so an empty list removes nothing.
            // SaveChanges also writes other pending changes.
            vrcContext.Set<ClE_SerialNumberBuffer>().RemoveRange(Find(s => vrpBufferIds.Contains(s.BufferId)));
            vrcContext.SaveChanges();
        }
    }
}
