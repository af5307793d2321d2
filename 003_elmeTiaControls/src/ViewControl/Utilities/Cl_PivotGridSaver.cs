/*
 * Saves and restores a PivotGridControl's layout as a byte array, using the base saver's
 * vrcOptions. Both directions set the grid's I_ViewControl.IsRestored flag for their duration and
 * clear it in finally, even when an exception is thrown. Restoring also sets three customization
 * options from what the saved XML contains.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraPivotGrid;
using elmeTia.Controls.ViewControl.Interface;

namespace elmeTia.Controls.ViewControl.Utilities {

    /// <summary>
    /// Klasa służąca do serializacji i deserializacji obiektu klasy <see cref="PivotGridControl"/>
    /// </summary>
    public class Cl_PivotGridSaver : Cl_BaseGridSaver {

        public Cl_PivotGridSaver() { }

        
        public override byte[] GetGridData(ISupportXtraSerializer vrpGrid) {
            // Expects a PivotGridControl that also implements I_ViewControl; the flag stays true
            // while the layout is written.
            try {
                (vrpGrid as I_ViewControl).IsRestored = true;
                using (var vrlMemoryStreeam = new MemoryStream()) {    
                    (vrpGrid as PivotGridControl).SaveLayoutToStream(vrlMemoryStreeam, vrcOptions);
                    // ToArray returns only the written data, without the buffer's trailing
                    // zero bytes.
                    return vrlMemoryStreeam.ToArray();
                }
            }
            finally {
                (vrpGrid as I_ViewControl).IsRestored = false;
            }
        }

        
        public override void RestoreGridData(ISupportXtraSerializer vrpGrid, byte[] vrpData) {
            // An empty array leaves the grid unchanged.
            if (vrpData.Length != 0) {
                try {
                    (vrpGrid as I_ViewControl).IsRestored = true;
                    using (var vrlMemoryStreeam = new MemoryStream(vrpData)) {
                        // The data is read once as text for the checks below, then the stream is
                        // rewound so RestoreLayoutFromStream reads it from the start.
                        var vrlStreamReader = new StreamReader(vrlMemoryStreeam);
                        var vrlSavedXml = vrlStreamReader.ReadToEnd();
                        vrlMemoryStreeam.Position = 0;


                        // NUL characters are removed and surrounding whitespace trimmed so that
                        // XDocument.Parse accepts the text.
                        var vrlXmlStream = vrlSavedXml.Replace(Convert.ToString('\0'), string.Empty).Trim();

                        (vrpGrid as PivotGridControl).RestoreLayoutFromStream(vrlMemoryStreeam, vrcOptions);

                        var vrlXDocument = XDocument.Parse(vrlXmlStream);
                        // Any property element named AllowSort in the saved layout turns sorting
                        // off, and its absence turns it on; the next two checks do the same for
                        // AllowDrag and AllowCustomizationForm, after the layout itself is
                        // restored.
                        if (vrlXDocument.Descendants("property").Any(x => x.Attribute("name").Value == "AllowSort")) {
                            (vrpGrid as PivotGridControl).OptionsCustomization.AllowSort = false;
                        }
                        else {
                            (vrpGrid as PivotGridControl).OptionsCustomization.AllowSort = true;
                        }

                        if (vrlXDocument.Descendants("property").Any(x => x.Attribute("name").Value == "AllowDrag")) {
                            (vrpGrid as PivotGridControl).OptionsCustomization.AllowDrag = false;
                        }
                        else {
                            (vrpGrid as PivotGridControl).OptionsCustomization.AllowDrag = true;
                        }

                        if (vrlXDocument.Descendants("property").Any(x => x.Attribute("name").Value == "AllowCustomizationForm")) {
                            (vrpGrid as PivotGridControl).OptionsCustomization.AllowCustomizationForm = false;
                        }
                        else {
                            (vrpGrid as PivotGridControl).OptionsCustomization.AllowCustomizationForm = true;
                        }
                    }
                }
                finally {
                    (vrpGrid as I_ViewControl).IsRestored = false;
                }
            }
        }
    }
}
