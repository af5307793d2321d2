/*
 * Contract for a view control that saves and restores layouts. It lists the serializable views to
 * save, moves grid data as byte arrays, shows a stored view, saves or saves as, exports to PDF,
 * CSV, RTF, text and XLSX streams, and handles bar and popup events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Utilities;

namespace elmeTia.Controls.ViewControl.Interface
{
    public interface I_ViewControl : I_AllowChangeProperties
    {
        Boolean Enabled { get; set; }

        /// <summary>
        /// InvokeRequired and Invoke mirror the WinForms Control members of the same names, so a
        /// Control subclass satisfies them directly and callers can marshal work onto its UI
        /// thread.
        /// </summary>
        Boolean InvokeRequired { get; }

        Object Invoke(Delegate method);

        Cl_ViewControlManager ViewControlManager { get; }

        int ProgramId { get; }

        int ModuleId { get; set; }

        String Name { get; }

        Boolean IsViewControl { get; }

        Boolean LoadInThread { get; }

        Boolean IsControlDisposed { get; set; }

        IDictionary<string, ISupportXtraSerializer> GetViewsToSave();

        void MergeBarManager(ISupportXtraSerializer vrpGridView, BarManager vrpBarManager);

        Boolean IsRestored { get; set; }

        /// <summary>
        /// Grid data goes out and comes back as byte arrays; one form of each pair takes an
        /// explicit ISupportXtraSerializer and the other does not.
        /// </summary>
        Byte[] GetGridData(ISupportXtraSerializer vrpGrid);

        Byte[] GetGridData();

        void RestoreViewControlData(ISupportXtraSerializer vrpGrid, Byte[] vrpData);

        void RestoreGridData(Byte[] vrpData);

        /// <summary>
        /// Takes the view entity, its grid, default bytes, whether the range may be edited and the
        /// bytes to load, and returns a Boolean.
        /// </summary>
        Boolean ShowView(ClE_View vrpView, ISupportXtraSerializer vrpGrid, Byte[] vrpDefaultData,
            Boolean vrpCanEditRange, Byte[] vrpDataToLoad);

        Boolean SaveAs { get; set; }

        void Save();

        void ExportToPdf(Stream vrpStream);

        void ExportToCsv(Stream vrpStream);

        void ExportToRtf(Stream vrpStream);

        void ExportToText(Stream vrpStream);

        void ExportToXlsx(Stream vrpStream);

        /// <summary>
        /// These handlers have the signatures of bar popup, link and paint events, so they can be
        /// attached to such events directly.
        /// </summary>
        void OnBeforePopup(object sender, CancelEventArgs e);

        void OnCloseUp(object sender, EventArgs e);

        void OnLinkAdded(object sender, LinkEventArgs e);

        void OnLinkDeleted(object sender, LinkEventArgs e);

        void OnPopup(object sender, EventArgs e);

        void OnPaintMenuBar(object sender, BarCustomDrawEventArgs e);
    }
}
