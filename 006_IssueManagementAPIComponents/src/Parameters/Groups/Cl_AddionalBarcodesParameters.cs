/*
 * Reads and writes per-own-field flags packed into the pa_OwnFieldChecked parameter string, one
 * character per field, where field id n uses character n-1.
 */
using System;
using System.Text;

namespace IssueManagementAPI.Components.Parameters.Groups
{
    public class Cl_AddionalBarcodesParameters : I_AddionalBarcodesParameters
    {
        private readonly Cl_IssueManagementParameters vrcParameters;

        public Cl_AddionalBarcodesParameters(Cl_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        public bool IsAddionalBarcodeFromOwnField(int vrpOwnFieldId)
        {
            if (vrpOwnFieldId > 8)
            {
                return false;
            }
            // For example, with mask "01000000" and id 2, character '1' parses to 1, which
            // converts to true. Ids above 8 return false without reading the mask.
            return System.Convert.ToBoolean(int.Parse(vrcParameters["pa_OwnFieldChecked"].ToString()[vrpOwnFieldId - 1].ToString()));
        }



        public void SetAddionalBarcodeToOwnField(int vrpOwnFieldId, bool vrpValue)
        {
            string vrlOwnFieldsMask = vrcParameters["pa_OwnFieldChecked"].ToString();
            // Convert.ToSByte turns true into 1 and false into 0, so the written character is '1'
            // or '0', the form the reader parses back.
            string vrlValue = Convert.ToSByte(vrpValue).ToString();
            StringBuilder vrlStringBuilder = new StringBuilder(vrlOwnFieldsMask);

            vrlStringBuilder[vrpOwnFieldId - 1] = vrlValue[0];
            vrcParameters["pa_OwnFieldChecked"] = vrlStringBuilder.ToString();
        }
    }
}
