/*
 * Exception raised when a serial number is rejected; it carries only a message.
 */
using System;

namespace IssueManagementAPI.Components.IssueManagement.SerialNumbersDuplicationChecker
{
    public class Cl_SerialNumberException : Exception
    {
        public Cl_SerialNumberException(string vrpMessage) : base(vrpMessage)
        {
        }
    }
}
