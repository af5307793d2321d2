/*
 * An EF6 repository for serial numbers saved on system document lines. It reads all of them, those
 * with an exact number, or those inserted in an optional date range, always as a materialized
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using elmeTia.UnitOfWork.EntityFramework.Repository;

namespace IssueManagement.DAL.Repository
{
    public class Cl_SerialNumberLineRepository : Cl_EFRepositoryBase<ClE_SerialNumberLine, int>
    {
        public Cl_SerialNumberLineRepository(DbContext vrpContext) : base(vrpContext)
        {
        }

        public IEnumerable<ClE_SerialNumberLine> GetSerialNumbers()
        {
            return GetAll().ToList();
        }

        public IEnumerable<ClE_SerialNumberLine> GetSerialNumbers(string vrpSerialNumber)
        {
            return Find(s => s.SerialNumber == vrpSerialNumber).ToList();
        }

        public IEnumerable<ClE_SerialNumberLine> GetSerialNumbers(DateTime? vrpDateFrom, DateTime? vrpDateTo)
        {
            // A null bound leaves that side open, and both bounds are inclusive. For example, a
            // range from one day's midnight to the next day's midnight keeps entries of the first
            // day and those exactly at the second midnight.
            return Find(s => (vrpDateFrom == null || s.InsertDate >= vrpDateFrom) && (vrpDateTo == null || s.InsertDate <= vrpDateTo)).ToList();
        }
    }
}
