/*
 * An internal exception type that only passes its message on to Exception.
 */
using System;

namespace Shipping.Utilities.Exceptions
{    
    internal class UnavailablePostalCodeServiceException : Exception
    {
        public UnavailablePostalCodeServiceException(string vrpMessage) : base(vrpMessage)
        { }
    }
}
