/*
 * Root contract for all settings. It exposes grouped settings objects for the main, barcode,
 * print, document, additional, integration and serial-number areas, plus a string indexer and the
 * workstation-printer settings. ReloadParameters, SaveParameters and SaveParameter by name move
 * values in and out, and AreParametersValid reports whether they are valid.
 */
using IssueManagementAPI.Components.Parameters.Groups;

namespace IssueManagementAPI.Components.Parameters
{
    public interface I_IssueManagementParameters
    {
        void SaveParameters();

        I_MainParameters Main { get; }

        I_AddionalBarcodesParameters AddionalBarcodes { get; }

        Cl_PrintParameters PrintParameters { get; }

        I_DocumentsParameters DocumentsParameters { get; }

        Cl_AddionalParameters AddionalParameters { get; }

        I_IntegrationParameters IntegrationParameters { get; }

        Cl_SerialNumbersParameters SerialNumbersParameters { get; }

        string WorkstationPrinter { get; }

        void ReloadParameters();

        void SaveParameter(string vrpParameterName);

        bool AreParametersValid();

        /// <summary>
        /// Takes a parameter name as a string and returns object, so callers must cast the value.
        /// </summary>
        object this[string vrpParameterName] { get; set; }

        int GetProgramId { get; }

        bool IsPrinterWorkstation { get; set; }

        int PrinterType { get; set; }

        string DefaultPrinter { get; set; }

        bool BlockDocumentAfterCompletation { get; set; }
    }
}
