/*
 * Builds the CRM main menu from one program menu holding a group of two items, and checks what the
 * builder hands to its shell. Cl_Item and Cl_Shell are minimal implementations of the menu
 * interfaces. The shell only records the menu control, the main control and the title it is given,
 * so the results can be read after CreateMainMenu.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using elmeTia.API.MainMenu;
using elmeTia.API.MainMenu.BaseObjects;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder;
using Xunit;

namespace elmeTiaControls.Tests
{
    public class MainMenuTests
    {
        private class Cl_Item : I_MenuItem
        {
            public string Name { get; set; }
            public string GUID { get; set; }
            public string Description { get; set; }
            public bool IsVisibleByDefault { get; set; } = true;
            public Control Component { get; set; }
        }

        private class Cl_Shell : I_MainUserControlGetter
        {
            /// <summary>
            /// Filled in by the builder through the setters below and read by the test afterwards.
            /// </summary>
            public Control MainMenu, MainControl;
            public string Title;
            public void SetMainMenu(Control vrpMainMenu) => MainMenu = vrpMainMenu;
            public void SetMainControl(string vrpModuleTitle, Control vrpControl) { Title = vrpModuleTitle; MainControl = vrpControl; }
            public void ShowAboutProgram() { }
            public void ShowAdministration() { }
            public void ShowConfiguration() { }
        }

        [Fact]
        public void A_program_menu_becomes_tiles_and_opens_its_first_panel()
        {
            var vrlShipments = new Cl_Item { Name = "Przesyłki", GUID = "1", Component = new UserControl() };
            // Hidden by default, so it must not get a tile.
            var vrlHidden = new Cl_Item { Name = "Ukryte", GUID = "2", Component = new UserControl(), IsVisibleByDefault = false };
            var vrlGroup = new Cl_MenuGroupContainer(new Cl_Item { Name = "Kurierzy", GUID = "G" });
            vrlGroup.AddMenuItem(vrlShipments);
            vrlGroup.AddMenuItem(vrlHidden);
            var vrlShell = new Cl_Shell();

            // The third argument of the program menu is left null.
            new Cl_CrmMainMenuBuilder(vrlShell).CreateMainMenu(new[] { new Cl_ProgramMenu("Przesyłki kurierskie", new[] { vrlGroup }, null) });

            var vrlPane = Assert.IsType<TileNavPane>(vrlShell.MainMenu);
            // Tile texts are gathered across all categories; only the visible item appears.
            Assert.Equal(new[] { "Przesyłki" }, vrlPane.Categories.OfType<TileNavCategory>().SelectMany(c => c.Items).Select(i => i.TileText).ToArray());
            // The builder opens the first visible item's component as the main control.
            Assert.Same(vrlShipments.Component, vrlShell.MainControl);
        }
    }
}
