/*
 * Carries only a message and derives from InvalidOperationException, so handlers for that type
 * catch it.
 */
using System;

namespace Shipping.API.Exception
{
    public class Cl_CalculateCodValueException : InvalidOperationException
    {
        public Cl_CalculateCodValueException(string vrpMessage) : base(vrpMessage)
        {

        }
    }
}
