/*
 * Maps a numeric courier type to a display name. FedEx, UPS, DHL and InPost use the enum member's
 * own name, while PPL, Ruch and CZL take theirs from resource strings.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Couriers.Name.Interface;

namespace Shipping.Couriers.Name
{
    class Cl_CourierNameGetter : I_CourierNameGetter
    {
        public string GetCourierName(int vrpCourierType)
        {
            switch (vrpCourierType)
            {
                case (int)ECourierType.FedEx:
                    return ECourierType.FedEx.ToString();
                case (int)ECourierType.PPL:
                    return Properties.Resources.cnsPPL;
                case (int)ECourierType.UPS:
                    return ECourierType.UPS.ToString();
                case (int)ECourierType.DHL:
                    return ECourierType.DHL.ToString();
                case (int)ECourierType.Ruch:
                    return Properties.Resources.cnsRuch;
                case (int)ECourierType.CZL:
                    return Properties.Resources.cnsCZL;
                case (int)ECourierType.InPost:
                    return ECourierType.InPost.ToString();
            }
            // Any number that matches none of the seven cases returns the no-courier-selected
            // resource text.
            return Properties.Resources.cnsNoCourierSelected;
        }
    }
}
