/*
 * Reads the stored Cl_GLSService.ServicesAllowed value to list the allowed service codes and to
 * give the MaxCOD amount.
 */
using Shipping.Context;
using Shipping.Couriers;
using Shipping.Properties;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Shipping.Utilities.GLS
{
    class Cl_GLSServiceHelper
    {


        /// <summary>
        /// Strips every space from srv_ade and splits on commas, so "a, b ,c" gives a, b and c.
        /// With no stored value it returns an empty list.
        /// </summary>
        public List<string> GetAllowedServices()
        {
            List<string> list = new List <string>();

            if (Cl_GLSService.ServicesAllowed != null)
            {
                list = Cl_GLSService.ServicesAllowed.srv_ade.Replace(" ", "").Split(',').ToList();
            }

            return list;
        }

        public decimal MaxCOD
        {
            // Unlike GetAllowedServices, this has no null check, so ServicesAllowed must be set
            // before MaxCOD is read.
            get { return Convert.ToDecimal(Cl_GLSService.ServicesAllowed.srv_bool.cod_amount); }
        }
    }
}
