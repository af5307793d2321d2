/*
 * Either shows the grid's print preview or, after a save dialog, writes the grid to the chosen
 * file as semicolon-separated text. Success or failure is reported in a message box.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using System.Windows.Forms;

namespace elmeTia.Utilities
{
    public class Cl_GridManager
    {
        public static void Export(GridControl vrpGrid, bool vrpPrint)
        {
            if (vrpPrint == true)
            {
                vrpGrid.ShowPrintPreview();
                return;
            }

            SaveFileDialog vrcSelectFile = new SaveFileDialog
            {
                Filter = "Pliki CSV(*.csv)|*.csv|Wszystkie pliki(*.*)|*.*"
            };
            vrcSelectFile.ShowDialog();
            vrcSelectFile.OverwritePrompt = false;
            String vrlPlik = vrcSelectFile.FileName;

            // Cancelling the dialog leaves FileName empty, so no export takes place.
            if (vrlPlik.Length > 0)
            {
                try
                {
                    TextExportOptions txtExportOptions = new TextExportOptions(";");
                    // Any exception from the export is caught and shown as a generic error without
                    // its details.
                    vrpGrid.ExportToText(vrlPlik, txtExportOptions);
                    Cl_Message.Messages.Message("Eksport do pliku: " + vrlPlik + " zakończył się powodzeniem.");
                }
                catch
                {
                    Cl_Message.Messages.Error("Eksport nie powiódł się.");
                }
            }
        }
    }
}
