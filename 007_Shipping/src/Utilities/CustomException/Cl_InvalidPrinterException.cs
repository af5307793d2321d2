/*
 * Public, message-only InvalidOperationException subtype; a catch of the base type catches this
 * too.
 */
using System;

namespace Shipping.Utilities.CustomException
{
    public class Cl_InvalidPrinterException : InvalidOperationException 
    {
        public Cl_InvalidPrinterException(string vrpMessage) 
            : base(vrpMessage)
        {
        }
    }
}
