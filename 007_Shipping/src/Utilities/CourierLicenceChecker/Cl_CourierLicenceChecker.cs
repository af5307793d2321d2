/*
 * Tells whether the program's privileges allow a given courier by mapping each listed courier type
 * to its flag in Cl_Common.Privileges.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using ShippingCommon;

namespace Shipping.Utilities.CourierLicenceChecker
{
    public class Cl_CourierLicenceChecker
    {
        public bool CheckLicence(ECourierType vrpCourier)
        {
            // Starts as true, so any courier value without a case in the switch below is reported
            // as licensed.
            bool vrlResult = true;

            // Nine courier types have a case; each copies the matching privilege flag unchanged.
            switch (vrpCourier)
            {
                case ECourierType.DHL:
                    vrlResult = Cl_Common.Privileges.DHL;
                    break;
                case ECourierType.PPL:
                    vrlResult = Cl_Common.Privileges.PPL;
                    break;
                case ECourierType.UPS:
                    vrlResult = Cl_Common.Privileges.UPS;
                    break;
                case ECourierType.GLS:
                    vrlResult = Cl_Common.Privileges.GLS;
                    break;
                case ECourierType.FedEx:
                    vrlResult = Cl_Common.Privileges.FedEx;
                    break;
                case ECourierType.InPost:
                    vrlResult = Cl_Common.Privileges.InPost;
                    break;
                case ECourierType.DPD:
                    vrlResult = Cl_Common.Privileges.DPD;
                    break;
                case ECourierType.PEKAES:
                    vrlResult = Cl_Common.Privileges.PEKAES;
                    break;
                case ECourierType.Ruch:
                    vrlResult = Cl_Common.Privileges.Ruch;
                    break;
            }

            return vrlResult;
        }
    }
}
