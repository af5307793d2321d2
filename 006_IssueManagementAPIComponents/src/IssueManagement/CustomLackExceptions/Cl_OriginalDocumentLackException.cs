/*
 * Exception for lacks found on the original document. Because it derives from Cl_LackException,
 * callers can catch it either specifically or through that shared base type.
 */
using System;
using System.Runtime.Serialization;

namespace IssueManagementAPI.Components.IssueManagement.CustomLackExceptions
{
    public class Cl_OriginalDocumentLackException : Cl_LackException
    {
        /// <summary>
        /// The parameterless form chains to the message constructor with a fixed Polish default
        /// text instead of leaving Message at the framework default.
        /// </summary>
        public Cl_OriginalDocumentLackException()
            : this("Wystąpiły braki na dokumencie oryginalnym")
        {
        }

        public Cl_OriginalDocumentLackException(string message)
            : base(message)
        {
        }

        public Cl_OriginalDocumentLackException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected Cl_OriginalDocumentLackException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
