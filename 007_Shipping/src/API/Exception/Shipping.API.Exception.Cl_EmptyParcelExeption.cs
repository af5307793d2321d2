/*
 * A message-only InvalidOperationException; a catch of InvalidOperationException also catches it.
 */
using System;

namespace Shipping.API.Exception
{
    public class Cl_EmptyParcelExeption : InvalidOperationException
    {
        public Cl_EmptyParcelExeption(string vrpMessage) : base(vrpMessage)
        {

        }
    }
}
