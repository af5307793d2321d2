/*
 * Reports whether a Subiekt licence includes a given plus by searching the product names of its
 * licence entries. For any other system type, each check reports true.
 */
using System;
using System.Linq;

namespace elmeTia.Utilities.Sphere.Utilities
{
    public class Cl_SubiektPlusChecker : I_PlusChecker
    {
        private readonly Cl_Sphere vrcSphere;

        public Cl_SubiektPlusChecker(Cl_Sphere vrpSphere)
        {
            vrcSphere = vrpSphere;
        }

        #region Implementation of I_PlusChecker

        public bool HasBluePlus()
        {
            return HasPlus("niebieski");
        }

        public bool HasGreenPlus()
        {
            return HasPlus("zielony");
        }

        public bool HasRedPlus()
        {
            return HasPlus("czerwony");
        }

        private bool HasPlus(string vrpPlusName)
        {
            if (vrcSphere.SystemType == E_InsertSystem.Subiekt)
            {
                var vrlSubiekt = vrcSphere.Subiekt;

                // Entries are indexed from 1 through LiczbaLicencji, and the match is a lowercase
                // substring test, so a product name containing "Zielony" satisfies HasGreenPlus.
                // With no entries the loop does not run and false is returned.
                for (int vrlIt = 1; vrlIt <= vrlSubiekt.DanePodmiotu.LiczbaLicencji; vrlIt++)
                {
                    if (vrlSubiekt.DanePodmiotu[vrlIt].Produkt.ToLower().Contains(vrpPlusName))
                        return true;
                }

                return false;
            }

            return true;
        }
        #endregion
    }
}
