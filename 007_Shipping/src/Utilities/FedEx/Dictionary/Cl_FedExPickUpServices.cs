/*
 * Maps eleven FedEx service codes, such as "ND10" or "SOBOTA", to Polish descriptions for display.
 * Lookups use the default case-sensitive ordinal comparer, so "nd10" finds nothing.
 */
using System.Collections.Generic;

namespace Shipping.Utilities.FedEx.Dictionary
{
    class Cl_FedExPickUpServices
    {
        /// <summary>
        /// Built once in the constructor and exposed as the same mutable instance, so entries a
        /// caller adds persist for the lifetime of this object.
        /// </summary>
        private Dictionary<string, string> vrlPickUpServicesDictionary;

        public Cl_FedExPickUpServices()
        {
            vrlPickUpServicesDictionary = new Dictionary<string, string>();
            vrlPickUpServicesDictionary.Add("DOR1719", "Doręczenie w godzinach 17-19");
            vrlPickUpServicesDictionary.Add("DOR1922", "Doręczenie w godzinach 19-22");
            vrlPickUpServicesDictionary.Add("SOBOTA", "Doręczenie w sobotę");
            vrlPickUpServicesDictionary.Add("ND9", "Doręczenie do godziny 9:00");
            vrlPickUpServicesDictionary.Add("ND10", "Doręczenie do godziny 10:00");
            vrlPickUpServicesDictionary.Add("ND12", "Doręczenie do godziny 12:00");
            vrlPickUpServicesDictionary.Add("PRZ", "Doręczenie o wybranej godzinie między 9:00 a 15:30");
            vrlPickUpServicesDictionary.Add("ZAL", "Załadunek");
            vrlPickUpServicesDictionary.Add("ROZ", "Rozładunek");
            vrlPickUpServicesDictionary.Add("WN", "Wniesienie");
            vrlPickUpServicesDictionary.Add("ZN", "Zniesienie");
        }

        public Dictionary<string, string> PickUpServicesDictionary
        {
            get { return vrlPickUpServicesDictionary; }
        }
    }
}
