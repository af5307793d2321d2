/*
 * Passes a title to parcel details only when the RewriteParcelTitleFromDocument parameter converts
 * to true and the details implement I_CodTitle; otherwise it does nothing.
 */
using System;
using ShippingCommon;
using Shipping.Interface;

namespace Shipping.API.Parcel.Value.COD.Title
{
    public class Cl_CodTitleSetter
    {
        public void SetCodTitle(I_ParcelDetails vrpDetailTab, string vrpTitle)
        {
            if ((Convert.ToBoolean(Cl_Common.ShippingParameters.RewriteParcelTitleFromDocument)) &&
                  vrpDetailTab is I_CodTitle)
            {
                (vrpDetailTab as I_CodTitle).SetCodTitle(vrpTitle);
            }
        }
    }
}
