/*
 * Exercises the configuration form, the menu merger and the splash error panel with xUnit, driving
 * real WinForms controls on the test thread. The form test builds a fixed common object and a
 * single program menu, and hands custom users to the form. It then finds the menu tab by control
 * name and pumps the message loop until the tab finishes loading. The merger test runs two merges
 * over one shared list to check that a per-user default does not leak into it. The font test reads
 * a private static counter by reflection before and after creating and disposing a panel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using elmeTia.API.MainMenu;
using elmeTia.API.MainMenu.BaseObjects;
using elmeTia.Controls.Login.Entity;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.View;
using elmeTia.Controls.ModulesFormManager.Configuration.View;
using elmeTia.Controls.ModulesFormManager.Splash.View;
using elmeTia.Utilities;
using elmeTia.Utilities.FontLoader;
using elmeTia.Utilities.License;
using elmeTia.Utilities.Session.Interface;
using elmeTia.Utilities.Utilities;
using Xunit;

// Mono's windowing is not safe for controls of several threads at once: all tests run on one thread.
[assembly: CollectionBehavior(MaxParallelThreads = 1)]

namespace elmeTiaControls.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// Fixed values that satisfy I_Common for the form's constructor: every setter discards its
        /// argument, and the license, license info, icon and session properties return null.
        /// </summary>
        private class Cl_Common : I_Common
        {
            public string ProgramName => "Przesyłki kurierskie";
            public void SetLicense(I_LicenseDetails vrpLicense) { }
            public void SetLicenseInfo(Cl_LicenseInfo vrpLicenseInfo) { }
            public void SetProgramIcon(Image vrpProgramIcon) { }
            public void SetSession(I_Session vrpSession) { }
            public bool IsVisibleInInHub => true;
            public I_LicenseDetails CurrentLicense => null;
            public Cl_LicenseInfo CurrentLicenseInfo => null;
            public Image ProgramIcon => null;
            public string ProgramVersion => "2.48.1";
            public I_Session Session => null;
            public void Dispose() { }
        }

        [Fact]
        public void The_menu_tab_lists_all_users_first_and_then_the_given_users()
        {
            var vrlMenus = new I_ProgramMenu[] { new Cl_ProgramMenu("Przesyłki kurierskie", new I_MenuGroupContainer[0], null) };
            using (var vrlForm = new Frm_Configuration(new Cl_Common(), vrlMenus))
            {
                vrlForm.SetCustomUsers(new[] { new ClE_User { Id = 5, FullName = "Kowalski Jan" } });
                // Find searches all nested controls, and Single throws if the name is missing or
                // appears twice, which fails the test here.
                var vrlTab = (UC_ModuleUserMenuManager)vrlForm.Controls.Find("vruModuleUserMenuManager", true).Single();
                vrlForm.Show();
                var vrlWatch = Stopwatch.StartNew();
                // Loading advances only while messages are pumped, so DoEvents runs until the tab
                // is idle with users set. The loop gives up after ten seconds, so a hang fails on
                // the assertions instead of blocking.
                while ((vrlTab.IsLoading || vrlTab.Users == null) && vrlWatch.ElapsedMilliseconds < 10000)
                    Application.DoEvents();

                // Expects the entry with id -1 ahead of the custom user with id 5, with that first
                // entry selected.
                Assert.Equal(new[] { -1, 5 }, vrlTab.Users.Select(u => u.Id).ToArray());
                Assert.Equal(-1, vrlTab.SelectedUser.Id);
            }
        }

        /// <summary>
        /// Merged per user over the same shared defaults, as the menu tab does for each user.
        /// </summary>
        [Fact]
        public void A_users_own_default_menu_item_leaves_the_shared_default_to_the_next_user()
        {
            // Builds a container whose own guid and menu guid are the same string.
            Cl_LoadedMenuContainer Container(string vrpGuid, bool vrpDefault) =>
                new Cl_LoadedMenuContainer { Guid = vrpGuid, Menu = new ClE_Menu { Guid = vrpGuid, Default = vrpDefault } };
            var vrlShared = new[] { Container("A", true), Container("B", false) };
            var vrlMerger = new Cl_MenuMerger();

            // The first user's own B is marked default, so the merged list must name B as its
            // single default.
            var vrlFirst = vrlMerger.MergeMenus(vrlShared, new[] { Container("B", true) }).ToList();
            var vrlSecond = vrlMerger.MergeMenus(vrlShared, new Cl_LoadedMenuContainer[0]).ToList();

            Assert.Equal("B", vrlFirst.Single(c => c.Menu.Default).Guid);
            Assert.Equal("A", vrlSecond.Single(c => c.Menu.Default).Guid);
            // The shared A must still be the default after the first merge, which shows the merge
            // did not change the shared containers.
            Assert.True(vrlShared[0].Menu.Default);
        }

        /// <summary>
        /// The shipped fonts are loaded once for the process and counted per user.
        /// </summary>
        [Fact]
        public void The_splash_error_panel_releases_its_shipped_font_when_disposed()
        {
            // Reads the private static per-font counter through reflection. This throws if the
            // field is renamed or changes type.
            var vrlUsers = (Dictionary<string, int>)typeof(Cl_FontLoader).GetField("vrsCountLoadedFonts", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // A font that is absent from the dictionary counts as zero users.
            int Users() => vrlUsers.TryGetValue("Roboto_Regular", out int vrlCount) ? vrlCount : 0;
            int vrlBefore = Users();

            var vrlPanel = new UC_Error();
            // Constructing the panel must add exactly one user of the font, and disposing it must
            // take that one back.
            Assert.Equal(vrlBefore + 1, Users());
            vrlPanel.Dispose();

            Assert.Equal(vrlBefore, Users());
        }
    }
}
