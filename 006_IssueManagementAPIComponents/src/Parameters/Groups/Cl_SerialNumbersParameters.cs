/*
 * Exposes serial-number settings over the shared parameter store. HandleSerialNumbers and
 * SerialNumberExtendedField together decide whether product serial counts are read at all.
 */
namespace IssueManagementAPI.Components.Parameters.Groups
{
    public class Cl_SerialNumbersParameters
    {
        private readonly Cl_IssueManagementParameters vrcParameters;
        
        public Cl_SerialNumbersParameters(Cl_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }
     
        public bool HandleSerialNumbers
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_HandleSerialNumbers"]); }
            set { vrcParameters["pa_HandleSerialNumbers"] = value; }
        }

        /// <summary>
        /// The field id must be above 0 for serial counts to be read. A null entry reads as 0,
        /// which turns reading off.
        /// </summary>
        public int SerialNumberExtendedField
        {
            get { return System.Convert.ToInt32(vrcParameters["pa_ProductSerialNumberExtendedField"]); }
            set { vrcParameters["pa_ProductSerialNumberExtendedField"] = value; }
        }

        public bool RepeatSerialNumbers
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_RepeatSerialNumbers"]); }
            set { vrcParameters["pa_RepeatSerialNumbers"] = value; }
        }
      
    }
}
