/*
 * Static registry of I_ServiceStatus objects that implement a visitor exchange. GetServices passes
 * a visitor to every registered object, and each object writes its service data into that visitor.
 * Registrations live for the whole process until they are removed.
 */
using System.Collections.Generic;
using Shipping.Context;
using Shipping.View.GLS.Interface;

namespace Shipping.View.GLS.ServiceData
{
    static class Cl_GLSServiceExchanger
    {
        #region Private Class Variable

        private static IList<I_ServiceStatus> vrcVisitableObject = null;

        #endregion

        #region Constructors

        static Cl_GLSServiceExchanger()
        {
            vrcVisitableObject = new List<I_ServiceStatus>();
        }

        #endregion

        #region Class Methods (Public)

        /// <summary>
        /// No duplicate check: an object added twice is visited twice by GetServices.
        /// </summary>
        public static void AddVisitableObject(I_ServiceStatus vrpVisitableObject)
        {
            vrcVisitableObject.Add(vrpVisitableObject);
        }

        /// <summary>
        /// List.Remove drops only the first occurrence, so an object added twice needs two calls to
        /// remove it.
        /// </summary>
        public static void RemoveVisitableObject(I_ServiceStatus vrpVisitableObject)
        {
            if (vrcVisitableObject.Contains(vrpVisitableObject))
            {
                vrcVisitableObject.Remove(vrpVisitableObject);
            }
        }

        public static void GetServices(I_AdditionalService vrpVisitor)
        {
            // If a visited object adds or removes registrations during this loop, the List
            // enumerator throws InvalidOperationException.
            foreach (I_ServiceStatus vrpSe in vrcVisitableObject)
            {
                vrpSe.SendServiceDataToAdditionalServiceObject(vrpVisitor);
            }
        }

        #endregion
    }
}
