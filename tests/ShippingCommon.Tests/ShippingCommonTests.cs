/*
 * Tests three pieces of the shared library: the parameter container, the licence check at start-up
 * and the HTTP request manager. CreateParameters swaps the container's non-public store for an
 * empty dictionary and calls its non-public Init, and tests then write and read through the name
 * indexer and the typed properties. The licence tests run Cl_LicenseModule with a program getter
 * that holds one program and a splash view that records the controls added to it. The HTTP tests
 * start an HttpListener on a free loopback port, serve one request, and await the server task
 * before asserting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;
using elmeTia.Controls.ModulesFormManager.LicenseSelector.View;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.License;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Entity;
using elmeTia.Utilities.User;
using Http.Gateway;
using Http.Gateway.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using ShippingCommon.Parameters;
using ShippingCommon.Utilities;
using Xunit;

// Mono's windowing is not safe for controls of several threads at once: all tests run on one thread.
[assembly: CollectionBehavior(MaxParallelThreads = 1)]

namespace ShippingCommon.Tests
{
    public class ShippingParametersTests
    {
        /// <summary>
        /// The parameters have no store but SQL Server (tb_par_Parameter): the container starts
        /// empty here, as if the table held no rows, and Init registers every name in memory.
        /// </summary>
        private static Cl_ShippingParameters CreateParameters()
        {
            // Sets the static current user before the container is built; the value stays set for
            // the tests that run after.
            Cl_ProgramProperties.User = new Cl_User(1, "Jan", "Test", "JT", "");
            var vrlParameters = new Cl_ShippingParameters();
            // The store is replaced before Init runs, so Init registers its names into a
            // dictionary that starts with no entries.
            typeof(Cl_ParameterBase).GetField("vrcParameters", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(vrlParameters, new Dictionary<ClE_Parameter, ClE_ParameterValue>());
            // Init is non-public and is called by reflection; nothing is registered until it runs.
            typeof(Cl_ShippingParameters).GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrlParameters, null);
            return vrlParameters;
        }

        [Fact]
        public void Parameter_set_under_its_name_is_read_back_under_that_name()
        {
            var vrlParameters = CreateParameters();
            vrlParameters[Cl_ParameterName.cnsBankAccount] = "12 3456";
            Assert.Equal("12 3456", vrlParameters[Cl_ParameterName.cnsBankAccount]);
        }

        [Fact]
        public void Return_document_date_and_method_are_kept_apart()
        {
            var vrlParameters = CreateParameters();
            // Different values, 1 and 2, show at once if either property reads the other's
            // setting.
            vrlParameters.PPL_ReturnDocumentMethod = 1;
            vrlParameters.PPL_ReturnDocumentDate = 2;
            Assert.Equal((byte?)1, vrlParameters.PPL_ReturnDocumentMethod);
            Assert.Equal((byte?)2, vrlParameters.PPL_ReturnDocumentDate);
        }

        [Fact]
        public void Allegro_order_field_for_MM_reads_its_own_setting()
        {
            var vrlParameters = CreateParameters();
            // FS and MM get different values, so the MM property must return "MM" and not "FS".
            vrlParameters[Cl_ParameterName.cnsAllegroOneOrderIdOwnFieldNameFS] = "FS";
            vrlParameters[Cl_ParameterName.cnsAllegroOneOrderIdOwnFieldNameMM] = "MM";
            Assert.Equal("MM", vrlParameters.AllegroOneOrderIdOwnFieldNameMM);
        }

        [Fact]
        public void Label_printer_choice_is_read_apart_from_the_printer_name()
        {
            var vrlParameters = CreateParameters();
            // The printer name and the choice are set separately. For CZL only the name is set, so
            // its choice reads 0.
            vrlParameters[Cl_ParameterName.cnsLabelPrinterAllegroOne] = "Zebra GK420d";
            vrlParameters[Cl_ParameterName.cnsLabelPrinterParameterAllegroOne] = 1;
            Assert.Equal(1, vrlParameters.LabelPrinterParameterAllegroOne);
            vrlParameters[Cl_ParameterName.cnsLabelPrinterCZL] = "Zebra GK420d";
            Assert.Equal(0, vrlParameters.LabelPrinterParameterCZL);
        }

        [Fact]
        public void Automatic_label_print_is_registered_per_courier_and_starts_off()
        {
            var vrlParameters = CreateParameters();
            // On a fresh container, automatic label printing for DHL reads false.
            Assert.False(vrlParameters.GetAutomaticPrintsParametersBooleanValue(ECourierType.DHL, E_AutomaticPrintsParameter.AutomaticPrintLabel));
        }

        [Fact]
        public void Unregistered_name_is_refused_with_the_name()
        {
            var vrlParameters = CreateParameters();
            // An unregistered name throws InvalidOperationException whose message ends with a
            // hyphen followed by the name.
            var vrlException = Assert.Throws<InvalidOperationException>(() => vrlParameters["pa_NoSuchSetting"]);
            Assert.EndsWith("-pa_NoSuchSetting", vrlException.Message);
        }
    }

    public class LicenseTests
    {
        /// <summary>
        /// Builds a checker from the program's common object and its licence list.
        /// </summary>
        private static Cl_LicenseChecker CreateChecker(Cl_ProgramInformation vrpProgram)
        {
            return new Cl_LicenseChecker(null, vrpProgram.GetCommonObject(), vrpProgram.GetLicenses());
        }

        [Fact]
        public void Without_a_saved_licence_start_up_asks_for_a_file_and_goes_no_further()
        {
            var vrlView = new Cl_SplashView();
            var vrlProgram = new Cl_ProgramInformation();
            // The getter supplies one program, found under an empty path, which the module reads
            // its licences from.
            var vrlModule = new Cl_LicenseModule(vrlView, new Cl_ProgramGetter { Programs = new[] { new Cl_FoundModule<I_MainProgram>("", vrlProgram) } });
            var vrlExecuted = false;
            vrlModule.ModuleExecuted += (s, e) => vrlExecuted = true;

            // Without a saved licence, ModuleExecuted is not raised, the licence selector is the
            // only control added to the view, and no licence becomes current.
            vrlModule.Execute();

            Assert.False(vrlExecuted);
            Assert.IsType<UC_LicenseSelector>(Assert.Single(vrlView.Controls));
            Assert.Null(vrlProgram.GetCommonObject().CurrentLicense);
        }

        [Fact]
        public void File_that_is_not_a_licence_is_refused_and_no_licence_is_set()
        {
            // Writes a three-line file, and the test expects the checker to report it as
            // EmptyOrNotValid.
            var vrlPath = Path.GetTempFileName();
            File.WriteAllText(vrlPath, "PrzesylkiKurierskie\r\n1234567890\r\n11111111111\r\n");
            var vrlProgram = new Cl_ProgramInformation();
            var vrlInfo = CreateChecker(vrlProgram).GetFileLicenseInfo(vrlPath);
            // The temporary file is deleted once it has been read, before the assertions run.
            File.Delete(vrlPath);
            Assert.Equal(E_LicenseError.EmptyOrNotValid, vrlInfo.ErrorCode);
            Assert.Null(vrlProgram.GetCommonObject().CurrentLicense);
        }

        /// <summary>The common object is one for the whole program: the licence set here is taken back after.</summary>
        [Fact]
        public void Session_of_the_program_carries_the_seat_count_of_the_accepted_licence()
        {
            // The user is set before the licence, as in CreateParameters.
            Cl_ProgramProperties.User = new Cl_User(1, "Jan", "Test", "JT", "");
            var vrlProgram = new Cl_ProgramInformation();
            I_Common vrlCommon = vrlProgram.GetCommonObject();
            vrlCommon.SetLicense(new Cl_LicenseSubiekt());
            vrlCommon.SetLicenseInfo(new Cl_LicenseInfo { NumberOfLicenses = 3 });
            try
            {
                // The seat count of 3 given in the licence info is expected on the session.
                Assert.Equal(3, ((elmeTia.Utilities.Session.Cl_Session)vrlProgram.GetSession()).LicenseCount);
            }
            finally
            {
                // Clearing both values restores the shared common object for the tests that run
                // after.
                vrlCommon.SetLicense(null);
                vrlCommon.SetLicenseInfo(null);
            }
        }

        /// <summary>
        /// Execute does nothing and its events ignore subscribers; LoadedMainPrograms simply
        /// returns whatever Programs holds.
        /// </summary>
        private class Cl_ProgramGetter : I_MainProgramGetterModule
        {
            public event EventHandler ModuleExecuted { add { } remove { } }
            public event EventHandler ModuleError { add { } remove { } }
            public void Execute() { }
            public string ModuleDisplayText => "";
            public int ProgressCount => 0;
            public bool CanIncrementProgress { get; set; }
            public IEnumerable<Cl_FoundModule<I_MainProgram>> Programs { get; set; }
            public IEnumerable<Cl_FoundModule<I_MainProgram>> LoadedMainPrograms => Programs;
        }

        /// <summary>
        /// Every member does nothing except AddUserControl and RemoveUserControl, which keep
        /// Controls in step so a test can see what the module showed.
        /// </summary>
        private class Cl_SplashView : I_ModulesSplashView
        {
            public List<UserControl> Controls = new List<UserControl>();
            public string ProgramGroup { get; set; }
            public string ProgramName { get; set; }
            public string LicenseText { get; set; }
            public string ProgramVersion { get; set; }
            public string VatText { get; set; }
            public bool ShowLicense { get; set; }
            public int Progress { get; set; }
            public void RemoveFirstUserControl() { }
            public void SetRegularFontFamily(FontFamily vrpFontFamily) { }
            public void SetBoldFontFamily(FontFamily vrpFontFamily) { }
            public void ExitApplication() { }
            public void CloseDialog() { }
            public void AdjustControlsLocation() { }
            public void AddUserControl(UserControl vrpUserControl) => Controls.Add(vrpUserControl);
            public void RemoveUserControl(UserControl vrpUserControl) => Controls.Remove(vrpUserControl);
            public void ShowError(string vrpErrorText, bool vrpShowBackButton = false) { }
            public void CreateProgress(int vrpMinimum, int vrpMaximum) { }
            public void ChangeProgressText(string vrpText) { }
        }
    }

    public class HttpRequestManagerTests
    {
        [Fact]
        public async Task Form_is_posted_and_the_answer_is_returned()
        {
            var vrlPort = FreePort();
            using (var vrlListener = new HttpListener())
            {
                vrlListener.Prefixes.Add($"http://127.0.0.1:{vrlPort}/");
                vrlListener.Start();
                string vrlBody = null, vrlContentType = null;
                // The handler serves a single request: it records the content type and body, then
                // answers with a small JSON object.
                var vrlServer = Task.Run(async () =>
                {
                    var vrlContext = await vrlListener.GetContextAsync();
                    vrlContentType = vrlContext.Request.ContentType;
                    using (var vrlReader = new StreamReader(vrlContext.Request.InputStream))
                        vrlBody = vrlReader.ReadToEnd();
                    var vrlAnswer = Encoding.UTF8.GetBytes("{\"status\":\"SUCCESS\"}");
                    vrlContext.Response.OutputStream.Write(vrlAnswer, 0, vrlAnswer.Length);
                    vrlContext.Response.Close();
                });

                IHttpRequestManager vrlManager = new HttpRequestManager();
                // The form body is posted as it is, and the JSON answer is read back as a
                // dictionary.
                var vrlResult = await vrlManager.ExecutePostRequestAsync<Dictionary<string, string>>($"http://127.0.0.1:{vrlPort}/", "token=abc&method=createPackageManual");
                // Awaiting the server makes sure the body and content type it recorded are written
                // before the assertions read them.
                await vrlServer;

                Assert.Equal("SUCCESS", vrlResult["status"]);
                Assert.Equal("token=abc&method=createPackageManual", vrlBody);
                Assert.StartsWith("application/x-www-form-urlencoded", vrlContentType);
            }
        }

        [Fact]
        public async Task Unauthorized_answer_is_an_authentication_error()
        {
            var vrlPort = FreePort();
            using (var vrlListener = new HttpListener())
            {
                vrlListener.Prefixes.Add($"http://127.0.0.1:{vrlPort}/");
                vrlListener.Start();
                var vrlServer = Task.Run(async () =>
                {
                    var vrlContext = await vrlListener.GetContextAsync();
                    // The answer is a bare 401 with no body, which the manager is expected to turn
                    // into an AuthenticationException.
                    vrlContext.Response.StatusCode = 401;
                    vrlContext.Response.Close();
                });

                await Assert.ThrowsAsync<System.Security.Authentication.AuthenticationException>(() =>
                    new HttpRequestManager().ExecutePostRequestAsync<Dictionary<string, string>>($"http://127.0.0.1:{vrlPort}/", "token=abc"));
                // Awaited after the call so the handler has finished before the using block
                // disposes the listener.
                await vrlServer;
            }
        }

        /// <summary>
        /// Binding to port 0 makes the system choose a free loopback port; the port number is read
        /// and the socket is stopped so an HttpListener can use it.
        /// </summary>
        private static int FreePort()
        {
            var vrlSocket = new TcpListener(IPAddress.Loopback, 0);
            vrlSocket.Start();
            var vrlPort = ((IPEndPoint)vrlSocket.LocalEndpoint).Port;
            vrlSocket.Stop();
            return vrlPort;
        }
    }
}
