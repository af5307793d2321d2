/*
 * Maps each E_GLSProofOfDespatchType value to its text code, with three entries built in the
 * constructor. The live dictionary is exposed through the property named LabelDictionary.
 */
using ShippingCommon.Utilities;
using System.Collections.Generic;

namespace Shipping.Utilities.GLS
{
    class Cl_GLSProofOfDespatchDictionary
    {
        private Dictionary<E_GLSProofOfDespatchType, string> vrlProofOfDespatchDictionary;
        public Cl_GLSProofOfDespatchDictionary()
        {
            vrlProofOfDespatchDictionary = new Dictionary<E_GLSProofOfDespatchType, string>();
            vrlProofOfDespatchDictionary.Add(E_GLSProofOfDespatchType.WithBarcodes, "with_barcodes");
            vrlProofOfDespatchDictionary.Add(E_GLSProofOfDespatchType.Condensed, "condensed");
            vrlProofOfDespatchDictionary.Add(E_GLSProofOfDespatchType.CondensedDescriptionOfPickup, "condensed_description_of_pickup");
        }

        /// <summary>
        /// Returns the same dictionary each time, not a copy; reading a type that is not among the
        /// three entries with the indexer throws KeyNotFoundException.
        /// </summary>
        public Dictionary<E_GLSProofOfDespatchType, string> LabelDictionary
        {
            get { return vrlProofOfDespatchDictionary; }
        }
    }
}
