/*
 * An internal, message-only InvalidOperationException, so only code in this assembly can name it.
 */
using System;

namespace Shipping.API.Exception
{
    class Cl_DifferentShipmentTemplateException : InvalidOperationException
    {
        public Cl_DifferentShipmentTemplateException(string vrpMessage) : base(vrpMessage)
        {

        }
    }
}
