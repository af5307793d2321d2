/*
 * A message-only InvalidOperationException that Cl_IncorrectProductQuantityException extends, so
 * one catch covers both.
 */
using System;

namespace Shipping.API.Exception
{
    public class Cl_ShippingException : InvalidOperationException
    {
        public Cl_ShippingException(string vrpMessage) : base(vrpMessage)
        {

        }
    }
}
