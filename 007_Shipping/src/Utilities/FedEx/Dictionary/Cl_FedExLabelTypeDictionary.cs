/*
 * Maps each FedEx label format to its file extension. Both ZPL resolutions map to ".zpl", so an
 * extension alone cannot identify the format.
 */
using ShippingCommon.Utilities;
using System.Collections.Generic;

namespace Shipping.Utilities.FedEx.Dictionary
{
    class Cl_FedExLabelTypeDictionary
    {
        /// <summary>
        /// Filled once in the constructor. The property returns this same instance, so changes made
        /// through it are seen by every later reader.
        /// </summary>
        private Dictionary<E_FedExLabelType, string> vrlLabelTypeDictionary;

        public Cl_FedExLabelTypeDictionary()
        {
            vrlLabelTypeDictionary = new Dictionary<E_FedExLabelType, string>();
            vrlLabelTypeDictionary.Add(E_FedExLabelType.EPL, ".epl");
            vrlLabelTypeDictionary.Add(E_FedExLabelType.PDF, ".pdf");
            vrlLabelTypeDictionary.Add(E_FedExLabelType.PNG, ".png");
            vrlLabelTypeDictionary.Add(E_FedExLabelType.ZPL200, ".zpl");
            vrlLabelTypeDictionary.Add(E_FedExLabelType.ZPL300, ".zpl");
        }

        public Dictionary<E_FedExLabelType, string> LabelTypeDictionary
        {
            get { return vrlLabelTypeDictionary; }
        }
    }
}
