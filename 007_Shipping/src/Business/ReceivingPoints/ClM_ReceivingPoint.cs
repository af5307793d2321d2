using Shipping.Context;
using Shipping.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Business.ReceivingPoints
{
    /// <summary>
    /// Generic pickup points, filtered by the type stored in rp_ob_type.
    /// </summary>
    class ClM_ReceivingPoint
    {
        /// <summary>
        /// Pobranie punktów odbioru (sender ref1) do dostaw kuriera przez operatora Pekaes dostepnych we wszystkich oddziałacy Pekaes
        /// </summary>
        public List<ReceivingPoint> GetReceivingPoints(E_ReceivingPoint vrpReceivingPointType,Cl_MyContext vrpContext)
        {
           // The enum is cast to short to compare with the rp_ob_type column, so enum values must
           // fit and match the stored codes.
           var vrlPoints = from vrlRp in vrpContext.ReceivingPoints
                           where vrlRp.rp_ob_type == (short)vrpReceivingPointType
                           select vrlRp;
           return vrlPoints.ToList();
        }
    }
}
