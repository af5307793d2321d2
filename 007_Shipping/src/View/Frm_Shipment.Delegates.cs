/*
 * Adds a parameterless, void-returning public delegate type named PostCodeChangedEventHandler to
 * the shipment form's partial class, nested inside the form.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System.Collections.Concurrent;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using elmeTia.Utilities;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Model;
using Color = System.Drawing.Color;
using InvalidOperationException = System.InvalidOperationException;
using Exception = System.Exception;
using Shipping.Interface;

namespace Shipping.View
{
    public partial class Frm_Shipment : XtraForm, I_Shipment, IDisposable
    {
        #region declarations

        
        /// <summary>
        /// Handlers take no arguments and return nothing, so a subscriber gets neither a sender nor
        /// the changed value and must read any state it needs by other means.
        /// </summary>
        public delegate void PostCodeChangedEventHandler();

        #endregion
    }
}
