/*
 * Read-only access to stored serial numbers. One family of overloads reads the committed
 * serial-number lines and the other reads the buffered serial numbers, and each delegates to its
 * own repository on the unit of work. Each family offers the same four lookups: all entries, by
 * serial number, by an optional date range, and by serial number within a date range. Only the
 * combined lookups do work here; every other overload passes its arguments straight through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IssueManagement.DAL;
using IssueManagement.DAL.UnitOfWork;

namespace IssueManagementAPI.Components.IssueManagement.SerialNumbers
{
    public class Cl_SerialNumberLoader : I_SerialNumberLoader
    {
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;
        
        public Cl_SerialNumberLoader(I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcUnitOfWork = vrpUnitOfWork;
        }
        
        /// <summary>
        /// Returns whatever the line repository yields for an unfiltered lookup.
        /// </summary>
        public IEnumerable<ClE_SerialNumberLine> GetSerialNumbers()
        {
            return vrcUnitOfWork.SerialNumberLineRepository.GetSerialNumbers();
        }

        /// <summary>
        /// Matching by serial number is done entirely by the repository's own overload.
        /// </summary>
        public IEnumerable<ClE_SerialNumberLine> GetSerialNumbers(string vrpSerialNumber)
        {
            return vrcUnitOfWork.SerialNumberLineRepository.GetSerialNumbers(vrpSerialNumber);
        }

        /// <summary>
        /// Both dates are nullable and are passed through unchanged, so how an open bound is
        /// treated is decided by the repository.
        /// </summary>
        public IEnumerable<ClE_SerialNumberLine> GetSerialNumbers(DateTime? vrpDateFrom, DateTime? vrpDateTo)
        {
            return vrcUnitOfWork.SerialNumberLineRepository.GetSerialNumbers(vrpDateFrom, vrpDateTo);
        }

        public IEnumerable<ClE_SerialNumberLine> GetSerialNumbers(string vrpSerialNumber, DateTime? vrpDateFrom, DateTime? vrpDateTo)
        {
            // Filters by both criteria by taking the repository's date-range result and then
            // applying an equality test on SerialNumber to it. No trimming is done here.
            return vrcUnitOfWork.SerialNumberLineRepository.GetSerialNumbers(vrpDateFrom, vrpDateTo).Where(s => s.SerialNumber == vrpSerialNumber);
        }

        /// <summary>
        /// Same lookups as above, but against the buffer repository, which returns buffered entries
        /// instead of committed lines.
        /// </summary>
        public IEnumerable<ClE_SerialNumberBuffer> GetBufferSerialNumbers()
        {
            return vrcUnitOfWork.SerialNumberBufferRepository.GetSerialNumbers();
        }

        public IEnumerable<ClE_SerialNumberBuffer> GetBufferSerialNumbers(string vrpSerialNumber)
        {
            return vrcUnitOfWork.SerialNumberBufferRepository.GetSerialNumbers(vrpSerialNumber);
        }

        public IEnumerable<ClE_SerialNumberBuffer> GetBufferSerialNumbers(DateTime? vrpDateFrom, DateTime? vrpDateTo)
        {
            return vrcUnitOfWork.SerialNumberBufferRepository.GetSerialNumbers(vrpDateFrom, vrpDateTo);
        }

        public IEnumerable<ClE_SerialNumberBuffer> GetBufferSerialNumbers(string vrpSerialNumber, DateTime? vrpDateFrom, DateTime? vrpDateTo)
        {
            // Like the line version, this applies the serial-number equality after the date-range
            // query rather than in the repository.
            return vrcUnitOfWork.SerialNumberBufferRepository.GetSerialNumbers(vrpDateFrom, vrpDateTo).Where(s => s.SerialNumber == vrpSerialNumber);
        }
    }
}
