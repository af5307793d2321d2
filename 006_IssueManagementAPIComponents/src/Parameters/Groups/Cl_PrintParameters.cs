/*
 * Exposes print-related flags as bool properties over the shared parameter store. Each getter
 * converts its keyed entry with Convert.ToBoolean, so a null entry reads as false. Each setter
 * writes the bool back under the same key.
 */
namespace IssueManagementAPI.Components.Parameters.Groups
{
    public class Cl_PrintParameters
    {
        private readonly Cl_IssueManagementParameters vrcParameters;
        
        public Cl_PrintParameters(Cl_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        /// <summary>
        /// Stored under pa_ShowPrint, a key whose name differs from the property's.
        /// </summary>
        public bool AutoPrintAfterCompletionStarted
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_ShowPrint"]); }
            set { vrcParameters["pa_ShowPrint"] = value; }
        }

        /// <summary>
        /// Stored under pa_AutoPrintEndDocument and independent of the started flag above, so both
        /// can be on at once.
        /// </summary>
        public bool AutoPrintAfterCompletionEnded
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_AutoPrintEndDocument"]); }
            set { vrcParameters["pa_AutoPrintEndDocument"] = value; }
        }

        /// <summary>
        /// Stored under its own key; the barcode, location and service flags below each have
        /// separate keys as well.
        /// </summary>
        public bool PrintDescFromProduct
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_PrintDescFromProduct"]); }
            set { vrcParameters["pa_PrintDescFromProduct"] = value; }
        }

        //Drukowanie kodu Kreskowego
        public bool PrintShowBarcode
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_PrintShowBarcode"]); }
            set { vrcParameters["pa_PrintShowBarcode"] = value; }
        }

        //Drukowanie Lokalizacji
        public bool PrintShowLocalization
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_PrintShowLocalization"]); }
            set { vrcParameters["pa_PrintShowLocalization"] = value; }
        }

        //Drukowanie Uslug
        public bool PrintShowService
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_PrintShowService"]); }
            set { vrcParameters["pa_PrintShowService"] = value; }
        }
    }
}
