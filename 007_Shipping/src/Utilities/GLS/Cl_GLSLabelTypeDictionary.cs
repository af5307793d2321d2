/*
 * Maps each E_GLSLabelType value to the lowercase text code for that label layout. The map is
 * built once per instance in the constructor and exposed through LabelDictionary.
 */
using ShippingCommon.Utilities;
using System.Collections.Generic;

namespace Shipping.Utilities.GLS
{
    class Cl_GLSLabelTypeDictionary
    {
        private Dictionary<E_GLSLabelType, string> vrlLabelDictionary;
        /// <summary>
        /// Adds eleven entries, one for each enum member listed here. Reading an enum value that is
        /// not among them with the indexer throws KeyNotFoundException.
        /// </summary>
        public Cl_GLSLabelTypeDictionary()
        {
            vrlLabelDictionary = new Dictionary<E_GLSLabelType, string>();
            vrlLabelDictionary.Add(E_GLSLabelType.FourLabelsOnA4Pdf, "four_labels_on_a4_pdf");
            vrlLabelDictionary.Add(E_GLSLabelType.FourLabelsOnA4RightPdf, "four_labels_on_a4_right_pdf");
            vrlLabelDictionary.Add(E_GLSLabelType.OneLabelOnA4LbPdf, "one_label_on_a4_lb_pdf");
            vrlLabelDictionary.Add(E_GLSLabelType.OneLabelOnA4LtPdf, "one_label_on_a4_lt_pdf");
            vrlLabelDictionary.Add(E_GLSLabelType.OneLabelOnA4Pdf, "one_label_on_a4_pdf");
            vrlLabelDictionary.Add(E_GLSLabelType.OneLabelOnA4RbPdf, "one_label_on_a4_rb_pdf");
            vrlLabelDictionary.Add(E_GLSLabelType.OneLabelOnA4RtPdf, "one_label_on_a4_rt_pdf");
            vrlLabelDictionary.Add(E_GLSLabelType.Roll160X100Datamax, "roll_160x100_datamax");
            vrlLabelDictionary.Add(E_GLSLabelType.Roll160X100Pdf, "roll_160x100_pdf");
            vrlLabelDictionary.Add(E_GLSLabelType.Roll160X100Zebra, "roll_160x100_zebra");
            vrlLabelDictionary.Add(E_GLSLabelType.Roll160X100ZebraEpl, "roll_160x100_zebra_epl");
        }

        /// <summary>
        /// Returns the same dictionary object each time, so changes made by a caller persist for
        /// this instance.
        /// </summary>
        public Dictionary<E_GLSLabelType, string> LabelDictionary
        {
            get { return vrlLabelDictionary; }
        }
    }
}
