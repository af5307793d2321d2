/*
 * Exception for lacks found on the related document. Like its sibling types, it derives from
 * Cl_LackException and only forwards the standard constructors.
 */
using System;
using System.Runtime.Serialization;

namespace IssueManagementAPI.Components.IssueManagement.CustomLackExceptions
{
    public class Cl_RelatedDocumentLackException : Cl_LackException
    {
        /// <summary>
        /// Called without arguments, it supplies a fixed Polish default message through the message
        /// constructor, so the text is never empty.
        /// </summary>
        public Cl_RelatedDocumentLackException()
            : this("Wystąpiły braki na dokumencie powiązanym")
        {
        }

        public Cl_RelatedDocumentLackException(string message)
            : base(message)
        {
        }

        public Cl_RelatedDocumentLackException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected Cl_RelatedDocumentLackException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
