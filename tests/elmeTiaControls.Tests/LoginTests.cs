/*
 * Tests the login control and the splitting of a user's name. The login test hosts the control in
 * a bare form with a manager whose Login always returns false. It clicks the login button three
 * times and counts the wrong-login and attempts-exceeded events, pumping messages after each
 * click. The name test checks that a surname-first full name yields the first name and last name
 * separately.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using elmeTia.Controls.Login.Entity;
using elmeTia.Controls.Login.Utilities.LoginManager;
using elmeTia.Controls.ModulesFormManager.Login.View;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.User.Utilities;
using Xunit;

namespace elmeTiaControls.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Rejects every password and reports a single system type, so each click counts as a
        /// failed attempt.
        /// </summary>
        private class Cl_WrongPasswordManager : I_LoginManager
        {
            public bool Login(I_LoginUser vrpUser, string vrpPassword) => false;

            public IEnumerable<E_SystemType> SystemTypes { get { yield return E_SystemType.Subiekt; } }
        }

        [Fact]
        public void Wrong_passwords_are_reported_until_the_attempts_run_out()
        {
            int vrlWrong = 0, vrlExceeded = 0;
            using (var vrlForm = new Form())
            {
                var vrlLogin = new UC_Login();
                vrlForm.Controls.Add(vrlLogin);
                vrlLogin.SetCustomUsers(new[] { new ClE_User { Id = 1, FullName = "Kowalski Jan", Login = "Kowalski Jan" } });
                vrlLogin.SetLoginManager(new Cl_WrongPasswordManager());
                vrlLogin.WrongLogin += (s, e) => vrlWrong++;
                vrlLogin.MaxLoginAttemptsExceeded += (s, e) => vrlExceeded++;
                vrlForm.Show();
                // The search is not recursive, so the button must be a direct child of the
                // control.
                var vrlButton = (Button)vrlLogin.Controls.Find("btnLogin", false)[0];

                for (int i = 1; i <= 3; i++)
                {
                    vrlButton.PerformClick();
                    var vrlWatch = Stopwatch.StartNew();
                    // Waits until this click has raised one more event. Before the last click it
                    // also waits until the button is enabled again, so the next PerformClick is
                    // not dropped. Five seconds caps each wait.
                    while ((vrlWrong + vrlExceeded < i || !vrlButton.Enabled && i < 3) && vrlWatch.ElapsedMilliseconds < 5000)
                        Application.DoEvents();
                }

                // Three failures give two wrong-login events and then one exceeded event, and no
                // user ends up logged in.
                Assert.Equal(2, vrlWrong);
                Assert.Equal(1, vrlExceeded);
                Assert.Null(vrlLogin.LoggedUser);
            }
        }

        [Fact]
        public void A_user_listed_surname_first_gives_the_first_name_and_surname_apart()
        {
            var vrlUser = new ClE_User { FullName = "Kowalski Jan" };

            Assert.Equal(new[] { "Jan", "Kowalski" }, new[] { vrlUser.FirstName, vrlUser.LastName });
        }
    }
}
