/*
 * Builds, entirely in code, a grid form that lists operation events under six Polish captions.
 * Columns are bound by property name and fed from a private copy of the events.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Shipping.Utilities.EventViewer
{
    /// <summary>
    /// lista zdarzeń operacji na przesyłkach
    /// </summary>
    public class Frm_EventViewer : XtraForm
    {
        public Frm_EventViewer(IEnumerable<ClE_Event> vrpEvents)
        {
            GridView vrlView = new GridView();
            GridControl vrlGrid = new GridControl { Dock = DockStyle.Fill, MainView = vrlView };
            // nameof keeps each column's field name in step with the ClE_Event property, so a
            // rename cannot silently leave a column unbound.
            vrlView.Columns.AddVisible(nameof(ClE_Event.Timestamp)).Caption = "Czas";
            vrlView.Columns.AddVisible(nameof(ClE_Event.Courier)).Caption = "Kurier";
            vrlView.Columns.AddVisible(nameof(ClE_Event.ObjectName)).Caption = "Przesyłka";
            vrlView.Columns.AddVisible(nameof(ClE_Event.Operation)).Caption = "Operacja";
            vrlView.Columns.AddVisible(nameof(ClE_Event.EventType)).Caption = "Typ";
            vrlView.Columns.AddVisible(nameof(ClE_Event.Message)).Caption = "Komunikat";
            // Copies the events into a new list, so events added to the source afterwards do not
            // appear in the open grid.
            vrlGrid.DataSource = new List<ClE_Event>(vrpEvents);
            Controls.Add(vrlGrid);
            Text = "Zdarzenia";
            Width = 900;
            Height = 400;
            // Centres over the owner form when opened with ShowDialog.
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
