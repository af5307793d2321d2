/*
 * Prints completed documents one at a time. For each id, it loads the document through database
 * loaders on the injected unit of work. It then builds the document report with the parameters,
 * the current user's id and the connection string, and sends it to the printer named in the print
 * settings. The report and print tool are disposed after each print.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.DocumentsUtilities.Manager;
using IssueManagementAPI.Components.DocumentsUtilities.Manager.Helpers;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.Print.Completion.Entity;
using IssueManagementAPI.Components.Print.Completion.Interface;
using IssueManagementAPI.Components.Print.View;
using IssueManagementAPI.Components.PrintSettings.Interface;
using IssueManagementAPI.Components.UserGetter;
using IssueManagementAPI.Components.WarrantyCard;
using IssueManagementAPI.InversionOfControl;

namespace IssueManagementAPI.Components.Print.Completion
{
    /// <summary>
    /// Prints completed documents on the document report, on the printer from the print settings.
    /// </summary>
    public class Cl_CompletionPrinter : I_CompletionPrinter
    {
        private readonly I_IssueManagementParameters vrcParameters;
        private readonly I_WarrantyCardParameters vrcWarrantyCardParameters;
        private readonly I_SettingsPrinterManager vrcSettingsPrinterManager;
        private readonly I_UserGetter vrcUserGetter;
        private readonly I_ConnectionStringGetter vrcConnectionStringGetter;
        /// <summary>
        /// Shared by the document and history loaders built for each print.
        /// </summary>
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;

        public Cl_CompletionPrinter(I_IssueManagementParameters vrpParameters, I_WarrantyCardParameters vrpWarrantyCardParameters,
            I_SettingsPrinterManager vrpSettingsPrinterManager, I_UserGetter vrpUserGetter, I_ConnectionStringGetter vrpConnectionStringGetter,
            I_IssueManagementUnitOfWork vrpUnitOfWork)
        {
            vrcParameters = vrpParameters;
            vrcWarrantyCardParameters = vrpWarrantyCardParameters;
            vrcSettingsPrinterManager = vrpSettingsPrinterManager;
            vrcUserGetter = vrpUserGetter;
            vrcConnectionStringGetter = vrpConnectionStringGetter;
            vrcUnitOfWork = vrpUnitOfWork;
        }

        /// <summary>
        /// The report goes to the printer in both cases; vrpPrintByPdf is not used by this printer.
        /// </summary>
        public void PrintDocument(IEnumerable<ClE_PrintDocumentData> vrpDocumentToPrintDataList, bool vrpPrintByPdf = false)
        {
            // An empty list prints nothing. Each document is loaded and printed separately, so a
            // failure stops the remaining ones.
            foreach (ClE_PrintDocumentData vrlDocumentData in vrpDocumentToPrintDataList)
            {
                PrintDocument(vrlDocumentData.DocumentId);
            }
        }

        public void PrintDocument(int vrpDocumentId)
        {
            // New loaders are built for every document but read through the same unit of work, and
            // so the same context.
            var vrlDocument = new ClM_Document(new Cl_DatabaseDocumentLoader(vrcUnitOfWork), new Cl_DatabaseDocumentHistoryLoader(vrcUnitOfWork), vrcParameters)
                .LoadDocument(vrpDocumentId);
            // The user and the connection string are read again for each document.
            using (var vrlReport = new Rpt_DocumentReport(vrlDocument, vrcParameters, vrcWarrantyCardParameters, vrcUserGetter.GetUser().Id,
                vrcConnectionStringGetter.GetConnectionString()))
            using (var vrlReportPrintTool = new ReportPrintTool(vrlReport))
            {
                // The printer name is taken from the settings at the moment of printing.
                vrlReportPrintTool.Print(vrcSettingsPrinterManager.GetPrinterName());
            }
        }
    }
}
