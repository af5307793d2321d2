/*
 * An exception that carries only a message and derives from SystemException rather than Exception.
 */
using System;

namespace Shipping.Utilities.Exceptions
{
    public class EmptyDocumentPositionException : SystemException
    {
        public EmptyDocumentPositionException(string vrlMessage) : base(vrlMessage)
        { }
    }
}
