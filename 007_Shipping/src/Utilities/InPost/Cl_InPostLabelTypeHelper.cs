/*
 * Turns the InPost label type setting into three strings: page layout, format name and file
 * extension. For example, A6PPdf gives "A6P", "Pdf" and ".pdf".
 */
using ShippingCommon;

namespace Shipping.Utilities.InPost
{
    /// <summary>
    /// Klasa służąca do schematyzacji pracy z typem etykiet
    /// </summary>
    internal class Cl_InPostLabelTypeHelper
    {
        /// <summary>
        /// Metoda służąca do sprawdzania typu etykiety
        /// </summary>
        public string[] GetLabelType()
        {
            // Always three slots. If the setting matches none of the four branches, all three stay
            // null.
            string[] vrlTypeOfLabel = new string[3];
            if (Cl_Common.ShippingParameters.InPostLabelType == ShippingCommon.Utilities.E_InPostProgramLabelType.A4Pdf)
            {
                // A4Pdf: A4 layout, Pdf format, .pdf extension.
                vrlTypeOfLabel[0] = "A4";
                vrlTypeOfLabel[1] = "Pdf";
                vrlTypeOfLabel[2] = ".pdf";
            }
            else if (Cl_Common.ShippingParameters.InPostLabelType == ShippingCommon.Utilities.E_InPostProgramLabelType.A6PPdf)
            {
                vrlTypeOfLabel[0] = "A6P";
                vrlTypeOfLabel[1] = "Pdf";
                vrlTypeOfLabel[2] = ".pdf";
            }
            else if (Cl_Common.ShippingParameters.InPostLabelType == ShippingCommon.Utilities.E_InPostProgramLabelType.A4Epl2)
            {
                // The Epl2 settings map to the Epl2 format and the .epl2 extension.
                vrlTypeOfLabel[0] = "A4";
                vrlTypeOfLabel[1] = "Epl2";
                vrlTypeOfLabel[2] = ".epl2";
            }
            else if (Cl_Common.ShippingParameters.InPostLabelType == ShippingCommon.Utilities.E_InPostProgramLabelType.A6PEpl2)
            {
                // A6PEpl2 combines the A6P layout with the Epl2 format and extension.
                vrlTypeOfLabel[0] = "A6P";
                vrlTypeOfLabel[1] = "Epl2";
                vrlTypeOfLabel[2] = ".epl2";
            }
            return vrlTypeOfLabel;
        }
    }
}
