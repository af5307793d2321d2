/*
 * Exception for lacks found on the base document. It derives from Cl_LackException, so a handler
 * that catches the base type also catches this one, and it adds no state of its own.
 */
using System;
using System.Runtime.Serialization;

namespace IssueManagementAPI.Components.IssueManagement.CustomLackExceptions
{
    public class Cl_BasedDocumentLackException : Cl_LackException
    {
        /// <summary>
        /// With no arguments it chains to the message constructor with a fixed Polish default text,
        /// so Message is never empty.
        /// </summary>
        public Cl_BasedDocumentLackException()
            : this("Wystąpiły braki na dokumencie bazowym")
        {
        }

        public Cl_BasedDocumentLackException(string message)
            : base(message)
        {
        }

        public Cl_BasedDocumentLackException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected Cl_BasedDocumentLackException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
