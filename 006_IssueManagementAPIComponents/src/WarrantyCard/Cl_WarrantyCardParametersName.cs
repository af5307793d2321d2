/*
 * Holds the parameter names used to look up warranty card settings: the multiscanning flag and the
 * extended field for warranty card quantity.
 */
using System;

namespace IssueManagementAPI.Components.WarrantyCard
{
    public class Cl_WarrantyCardParametersName
    {
        #region Public constants
        public const String cnsMultiscanning = "pa_Multiscanning";
        public const String cnsExtendedFieldQuantityWarrantyCards = "pa_ExtendedFieldQuantityWarrantyCards";
        #endregion
    }
}
