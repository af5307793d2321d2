/*
 * Builds the program's main menu the way the shell does, through the module factory and the CRM
 * menu builder, and checks the tiles and panels that result. Cl_Shell records the menu and main
 * control handed to it. Cl_TestsFolderFactory points plugin discovery at the test assembly's
 * folder, and the test installs it only while the menu is created, then puts the previous factory
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.CustomMenu;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.PluginDirectoryFinder;
using Shipping.Panels.Document.View;
using Shipping.Panels.Shipment.View;
using Xunit;

namespace ShippingCommon.Tests
{
    public class MainMenuTests
    {
        /// <summary>
        /// Keeps the controls the builder hands over; the other shell actions do nothing.
        /// </summary>
        private class Cl_Shell : I_MainUserControlGetter
        {
            public Control MainMenu, MainControl;
            public void SetMainMenu(Control vrpMainMenu) => MainMenu = vrpMainMenu;
            public void SetMainControl(string vrpModuleTitle, Control vrpControl) => MainControl = vrpControl;
            public void ShowAboutProgram() { }
            public void ShowAdministration() { }
            public void ShowConfiguration() { }
        }

        /// <summary>
        /// The test host runs from the SDK's folder: the program's folder here is the tests' one.
        /// </summary>
        private class Cl_TestsFolderFactory : Cl_ApplicationMainFactory, I_PluginDirFinder
        {
            /// <summary>
            /// The factory acts as its own directory finder, so discovery looks only in the folder
            /// below.
            /// </summary>
            public override IEnumerable<I_PluginDirFinder> GetPluginsDirFinder() { yield return this; }
            /// <summary>
            /// Plugins are searched in the base directory of the test's application domain.
            /// </summary>
            public IEnumerable<string> GetPluginsDirectories() { yield return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// The program finds the courier module's menu builder by MEF in the program's folder; the
        /// shell's tiles are its panels and the shipment list opens first.
        /// </summary>
        [Fact]
        public void Program_menu_comes_from_the_courier_module_and_opens_its_panels()
        {
            var vrlFactory = Cl_ApplicationMainFactory.ApplicationMainFactory;
            // The factory is a shared static, so it is swapped in only for CreateMenu and restored
            // straight after.
            Cl_ApplicationMainFactory.ApplicationMainFactory = new Cl_TestsFolderFactory();
            var vrlMenu = new Cl_ProgramInformation().GetMenuBuilder().CreateMenu();
            Cl_ApplicationMainFactory.ApplicationMainFactory = vrlFactory;
            var vrlShell = new Cl_Shell();

            // The builder fills the shell's MainMenu and, as the last assertion shows, also opens
            // a main control.
            new Cl_CrmMainMenuBuilder(vrlShell).CreateMainMenu(new[] { new Cl_CustomProgramMenu(vrlMenu) });

            // Flattens the items of every category into their tile captions, in order.
            var vrlTiles = Assert.IsType<TileNavPane>(vrlShell.MainMenu).Categories.OfType<TileNavCategory>().SelectMany(c => c.Items).Select(i => i.TileText);
            Assert.Equal(new[] { "Przesyłki", "Dokumenty" }, vrlTiles.ToArray());
            // The last menu item carries the document panel, while the control opened first is the
            // shipment panel.
            Assert.IsType<UC_DocumentPanel>(vrlMenu.ProgramMenu.Single().MenuItems.Last().Component);
            Assert.IsType<UC_ShipmentPanel>(vrlShell.MainControl);
        }
    }
}
