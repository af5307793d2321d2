/*
 * Two parallel sets of four queries, one over stored serial-number lines and one over buffered
 * serial numbers. Each set filters by nothing, a serial number, a nullable date range, or both.
 */
using IssueManagement.DAL;
using System;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.SerialNumbers
{
    public interface I_SerialNumberLoader
    {
        IEnumerable<ClE_SerialNumberLine> GetSerialNumbers();
        IEnumerable<ClE_SerialNumberLine> GetSerialNumbers(string vrpSerialNumber);
        /// <summary>
        /// Both bounds are nullable, so a one-sided range can be passed.
        /// </summary>
        IEnumerable<ClE_SerialNumberLine> GetSerialNumbers(DateTime? vrpDateFrom, DateTime? vrpDateTo);
        IEnumerable<ClE_SerialNumberLine> GetSerialNumbers(string vrpSerialNumber, DateTime? vrpDateFrom, DateTime? vrpDateTo);

        IEnumerable<ClE_SerialNumberBuffer> GetBufferSerialNumbers();
        IEnumerable<ClE_SerialNumberBuffer> GetBufferSerialNumbers(string vrpSerialNumber);
        IEnumerable<ClE_SerialNumberBuffer> GetBufferSerialNumbers(DateTime? vrpDateFrom, DateTime? vrpDateTo);
        IEnumerable<ClE_SerialNumberBuffer> GetBufferSerialNumbers(string vrpSerialNumber, DateTime? vrpDateFrom, DateTime? vrpDateTo);
    }
}
