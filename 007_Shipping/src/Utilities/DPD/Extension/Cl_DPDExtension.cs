/*
 * Converts a DPD web service output format into the name of the matching E_DPDLabelType member.
 * The three supported formats are PDF, ZPL and EPL.
 */
using elmeTia.Document.Utilities;
using Shipping.Cl_DPDWebService;
using Shipping.Enumeration;
using Shipping.Model;
using Shipping.Utilities.Exceptions;
using System;

namespace Shipping.Utilities.DPD.Extension
{
    public static class Cl_DPDExtension
    {
        /// <summary>
        /// Returns the enum member name through ToString. For example, ZPL gives "ZPL". Any other
        /// value throws InvalidOperationException, so adding a format requires a new case here.
        /// </summary>
        public static string GetLabelTypeStringValue(this outputDocFormatDSPEnumV1 vrpValue)
        {
            switch (vrpValue)
            {
                case outputDocFormatDSPEnumV1.PDF:
                    return E_DPDLabelType.PDF.ToString();

                case outputDocFormatDSPEnumV1.ZPL:
                    return E_DPDLabelType.ZPL.ToString();

                case outputDocFormatDSPEnumV1.EPL:
                    return E_DPDLabelType.EPL.ToString();
                default:
                    throw new InvalidOperationException("Podano nieobsługiwany typ etykiety");
            }
        }
    }
}
