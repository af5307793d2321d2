/*
 * Runs once document completion has started. If the AutoPrintAfterCompletionStarted print
 * parameter is on, it builds the document report and sends it directly to the printer named by the
 * printer settings manager. The user id and connection string are fixed at construction and passed
 * to the report on each run, so one instance serves one user and one connection.
 */
using elmeTia.Document.Utilities;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.PrintSettings.Interface;
using IssueManagementAPI.Components.Print.View;
using IssueManagementAPI.Components.WarrantyCard;
using DevExpress.XtraReports.UI;

namespace IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion
{
    public class Cl_PrintAfterStartCompletion : I_ActionAfterStartCompletion
    {
        private readonly I_IssueManagementParameters vrcParameters;
        private readonly I_WarrantyCardParameters vrcWarrantyCardParameters;
        private readonly int vrcUserId;
        private readonly string vrcConnectionString;
        private readonly I_SettingsPrinterManager vrcSettingsPrinterMenager;

        public Cl_PrintAfterStartCompletion(I_IssueManagementParameters vrpParameters, I_SettingsPrinterManager vrpSettingsPrinterMenager,
            I_WarrantyCardParameters vrpWarrantyCardParameters, int vrpUserId, string vrpConnectionString)
        {
            this.vrcParameters = vrpParameters;
            this.vrcWarrantyCardParameters = vrpWarrantyCardParameters;
            this.vrcConnectionString = vrpConnectionString;
            this.vrcUserId = vrpUserId;
            this.vrcSettingsPrinterMenager = vrpSettingsPrinterMenager;
        }

        public void ExecuteActionAfterStartCompletion(ClE_Document vrpDocument)
        {
            if (vrcParameters.PrintParameters.AutoPrintAfterCompletionStarted)
            {
                // The report and the print tool are both disposed once Print returns, so nothing
                // is kept between runs. When the parameter is off, no report is built.
                using (var report = new Rpt_DocumentReport(vrpDocument, vrcParameters, vrcWarrantyCardParameters, vrcUserId,
                    vrcConnectionString))
                {
                    using (var reportPrintTool = new ReportPrintTool(report))
                    {
                        reportPrintTool.Print(vrcSettingsPrinterMenager.GetPrinterName());
                    }
                }
            }
        }
    }
}
