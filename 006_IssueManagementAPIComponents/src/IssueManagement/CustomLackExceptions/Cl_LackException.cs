/*
 * Common base exception for the lack exceptions in this namespace. It adds no state and only
 * forwards the standard Exception constructors, so catching it catches every type derived from it.
 */
using System;
using System.Runtime.Serialization;

namespace IssueManagementAPI.Components.IssueManagement.CustomLackExceptions
{
    public class Cl_LackException : Exception
    {
        /// <summary>
        /// Unlike the derived types, this parameterless constructor supplies no message of its own,
        /// so Exception's default message applies.
        /// </summary>
        public Cl_LackException()
        {
        }

        public Cl_LackException(string message)
            : base(message)
        {
        }

        public Cl_LackException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected Cl_LackException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
