using System.Windows.Forms;
using elmeTia.API.MainMenu;
using elmeTia.API.MainMenu.BaseObjects;
using Shipping.Panels.Document.View;
using Shipping.Panels.Shipment.View;
using ShippingCommon;

namespace Shipping.Panels
{
    /// <summary>
    /// Main menu of the shipping program: the shipment and document panels. I_MenuBuilder is an
    /// inherited MEF export, so the program information finds this class in the program's folder.
    /// The GUIDs identify the entries in the per-user menu tables.
    /// </summary>
    public class Cl_MenuBuilder : I_MenuBuilder
    {
        public I_ProgramMenu CreateMenu()
        {
            var vrlShipments = new Cl_MenuItem("Przesyłki", "05DF7479-77FC-4BD8-AF26-886FE5720FBD", "Przesyłki utworzone w okresie", new UC_ShipmentPanel());
            var vrlGroup = new Cl_MenuGroupContainer(new Cl_MenuItem("Przesyłki kurierskie", "3B3A3E26-9A6C-407F-8DD4-62F3FD3D3A4B", null, null));
            vrlGroup.AddMenuItem(vrlShipments);
            vrlGroup.AddMenuItem(new Cl_MenuItem("Dokumenty", "83E19E11-7D38-42B7-B765-CBA5A576797C", "Dokumenty z przesyłkami w okresie", new UC_DocumentPanel()));

            return new Cl_ProgramMenu(Cl_Common.Common.ProgramName, new[] { vrlGroup }, vrlShipments);
        }

        private class Cl_MenuItem : I_MenuItem
        {
            public Cl_MenuItem(string vrpName, string vrpGUID, string vrpDescription, Control vrpComponent)
            {
                Name = vrpName;
                GUID = vrpGUID;
                Description = vrpDescription;
                Component = vrpComponent;
            }

            public string Name { get; private set; }

            public string GUID { get; private set; }

            public string Description { get; private set; }

            public bool IsVisibleByDefault
            {
                get { return true; }
            }

            public Control Component { get; private set; }
        }
    }
}
