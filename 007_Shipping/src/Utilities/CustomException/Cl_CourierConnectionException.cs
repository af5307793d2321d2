/*
 * Message-only InvalidOperationException subtype, so any InvalidOperationException handler also
 * catches it.
 */
using System;

namespace Shipping.Utilities.CustomException
{
    class Cl_CourierConnectionException : InvalidOperationException
    {
        public Cl_CourierConnectionException(string vrpMessage)
            : base(vrpMessage)
        {
        }
    }
}
