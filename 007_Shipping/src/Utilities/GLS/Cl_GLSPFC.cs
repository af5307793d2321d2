/*
 * Holds one string in the Pfc property, readable and settable by any caller.
 */
using System;

namespace Shipping.Utilities.GLS
{
    class Cl_GLSPfc
    {
        public String Pfc { set; get; }
    }
}
