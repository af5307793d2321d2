/*
 * Exposes shipping parameters through the base parameter class, rethrowing any read failure as an
 * InvalidOperationException that names the parameter.
 */
using System;

namespace ShippingCommon.Parameters
{

    public partial class Cl_ShippingParameters : elmeTia.Utilities.Parameter.Cl_ParameterBase
    {
        /// <summary>
        /// Passes the fixed value 3010 to the base constructor.
        /// </summary>
        public Cl_ShippingParameters() 
            : base(3010)
        {
           
        }

        // for the indexer and exception handling
        public override object this[string vrpParameterName]
        {
            get
            {
                try
                {
                    return base[vrpParameterName];
                }
                catch (Exception vlpException)
                {
                    // The message is the original message, '-', then the name, e.g. "X-Port".
                    throw new InvalidOperationException(vlpException.Message + '-' + vrpParameterName);
                }
            }
            set
            {
                // Writes go straight to the base, without this wrapping.
                base[vrpParameterName] = value;
            }

        }

    }

}
