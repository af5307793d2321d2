using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.BackgroundShipment;
using Shipping.Context;
using Shipping.CourierOperation.CourierMethod.DHL;
using Shipping.CourierOperation.CourierMethod.FedEx;
using Shipping.CourierOperation.CourierMethod.GLS;
using Shipping.CourierOperation.CourierMethod.Ruch;
using Shipping.CourierOperation;
using Shipping.CourierOperation.Operation.GroupedShipment;
using Shipping.Couriers;
using Shipping.Panels.Document.Interface;
using Shipping.Panels.Document.Presenter;
using Shipping.Panels.Document.View;
using Shipping.Shipment;
using Shipping.Print.DispatchConfirmation;
using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.DPD.Enumeration;
using Shipping.Utilities.GLS;
using Shipping.View;
using ShippingCommon.Utilities;
using Xunit;

namespace Shipping.Tests
{
    /// <summary>
    /// A registered DHL and GLS shipment, the shipment form's DPD check and the documents panel's
    /// create item, with the parameters in memory and the SOAP services on 127.0.0.1:8089, where
    /// the courier-module settings point; the DHL account comes from a SQL Server stand-in.
    /// </summary>
    [Collection("Courier stand-in on port 8089")]
    public class ShipmentStatusTests
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Gls = "https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl";

        /// <summary>
        /// The response of the called operation: GLS wraps its result in "return", DHL in
        /// "&lt;operation&gt;Result".
        /// </summary>
        private static (int, string) SoapAnswer(CourierRestTests.RestStub.Call vrpCall, params object[] vrpContent)
        {
            XElement vrlOperation = SoapStub.Body(XDocument.Parse(vrpCall.Body));
            XNamespace ns = vrlOperation.Name.Namespace;
            string vrlResult = ns == Gls ? "return" : vrlOperation.Name.LocalName + "Result";
            return (200, new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(ns + (vrlOperation.Name.LocalName + "Response"), new XElement(ns + vrlResult, vrpContent)))).ToString());
        }

        /// <summary>
        /// Answers every message box the action shows at once, as a user would, so a refusal or a
        /// logged error ends the action instead of waiting.
        /// </summary>
        private static void AnswerMessages(Action vrpAction)
        {
            using (var vrlTimer = new Timer { Interval = 100 })
            {
                vrlTimer.Tick += (s, e) => { foreach (var vrlForm in System.Windows.Forms.Application.OpenForms.OfType<Form>().Where(x => x.Modal).ToList()) vrlForm.Close(); };
                vrlTimer.Start();
                vrpAction();
            }
        }

        /// <summary>
        /// Runs the action with SQL Server answered by the interceptor and its messages answered.
        /// </summary>
        private static NoDatabase WithoutDatabase(Action vrpAction)
        {
            var vrlDatabase = new NoDatabase();
            DbInterception.Add(vrlDatabase);
            try
            {
                AnswerMessages(vrpAction);
            }
            finally
            {
                DbInterception.Remove(vrlDatabase);
            }
            return vrlDatabase;
        }

        /// <summary>
        /// A courier object holding the shipment and an event list, without the dictionaries and
        /// weight categories its constructor reads from SQL Server.
        /// </summary>
        private static T PastConstructor<T>(tb_cur_Shipment vrpShipment) where T : Cl_BaseCourier
        {
            var vrlCourier = (T)FormatterServices.GetUninitializedObject(typeof(T));
            typeof(T).GetField("vrcShipment", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(vrlCourier, vrpShipment);
            typeof(Cl_BaseCourier).GetField("vrcEventManager", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(vrlCourier, new Cl_EventManager());
            return vrlCourier;
        }

        private static string Operation(CourierRestTests.RestStub.Call vrpCall) => SoapStub.Body(XDocument.Parse(vrpCall.Body)).Name.LocalName;

        /// <summary>
        /// Runs the action with its messages answered and the shared connection on SQL Server's
        /// stand-in, which answers the country lookup with the given code.
        /// </summary>
        private static void WithCountryCode(string vrpCode, Action vrpAction)
        {
            using (var vrlServer = new AccountServer(("code", vrpCode)))
            using (var vrlConnection = new SqlConnection(vrlServer.ConnectionString))
            {
                var vrlShared = typeof(Cl_Connection).GetProperty(nameof(Cl_Connection.Connection));
                vrlShared.SetValue(null, vrlConnection);
                try { AnswerMessages(vrpAction); }
                finally { vrlShared.SetValue(null, null); }
            }
        }

        /// <summary>
        /// The courier account is read from SQL Server's stand-in; the shipment goes to the
        /// service that its point product (SP) is routed to.
        /// </summary>
        [Fact]
        public void DHL_point_shipment_is_registered_at_the_service_point_service_and_accepted()
        {
            CourierRestTests.UseDefaultParameters();
            using (var accounts = new AccountServer(("Login", "DHL-4"), ("SenderPostCode", "00-950")))
            using (var stub = new CourierRestTests.RestStub(c => SoapAnswer(c, new XElement("shipmentNumber", "DHL-77")), "text/xml"))
            {
                Cl_Connection.ConnectionString = accounts.ConnectionString;
                var shipment = new tb_cur_ShipmentDHL { sh_couriertype = (int)ECourierType.DHL, sh_par_type = (short)E_DHLParcel.SP, sh_status = (int)E_ShipmentStatus.InPreparation, sh_CourierAccountId = 4, dhl_shipmentdate = DateTime.Today, sh_rec_postcode = "30-001" };
                shipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_weight = 2, par_length = 30, par_width = 20, par_height = 10 });

                Assert.True(new Cl_DHLMethods().Notification(shipment));

                var call = stub.Calls.Single();
                Assert.Equal("/dhlpoint/servicepoint createShipment", call.PathAndQuery + " " + Operation(call));
                Assert.Equal("DHL-4", SoapStub.Value(XDocument.Parse(call.Body).Root, "username"));
                Assert.Equal((int)E_ShipmentStatus.Accepted, shipment.sh_status);
                Assert.Equal("DHL-77", shipment.dhl_shipmentid);
            }
        }

        /// <summary>
        /// Two accepted shipments of one account (read from SQL Server's stand-in) get one pickup
        /// booked at DHL24, and both take its order number.
        /// </summary>
        [Fact]
        public void DHL_pickup_for_two_shipments_of_one_account_is_booked_for_both()
        {
            CourierRestTests.UseDefaultParameters();
            XNamespace dhl = "urn:Shipping.Cl_DHLWebService";
            using (var accounts = new AccountServer(("Login", "DHL-4")))
            using (var stub = new CourierRestTests.RestStub(c => SoapAnswer(c, new XElement(dhl + "string", "ORD-7")), "text/xml"))
            {
                Cl_Connection.ConnectionString = accounts.ConnectionString;
                var shipments = new[] { "111", "222" }.Select(x => new tb_cur_ShipmentDHL { sh_couriertype = (int)ECourierType.DHL, sh_status = (int)E_ShipmentStatus.Accepted, sh_CourierAccountId = 4, dhl_shipmentid = x, sh_waybillnumber = x, dhl_shipmentdate = DateTime.Today }).ToList();

                var events = new Cl_DHLMethods().OrderCourierBulk(shipments);

                Assert.False(events.HasErrors);
                Assert.Equal("bookCourier", Operation(stub.Calls.Single()));
                Assert.All(shipments, x => Assert.Equal("ORD-7", x.dhl_orderid));
            }
        }

        /// <summary>
        /// The session of the account is the cached one; a new shipment is registered (its country
        /// code comes from SQL Server's stand-in), and then takes its label from the preparing box
        /// and its pickup.
        /// </summary>
        [Fact]
        public void GLS_shipment_registered_is_accepted_and_takes_its_label_and_pickup()
        {
            var parameters = CourierRestTests.UseDefaultParameters();
            parameters["pa_GLSLabelDirectory"] = System.IO.Path.GetTempPath();
            parameters["pa_GLSLabelType"] = (int)E_GLSLabelType.OneLabelOnA4Pdf;
            Cl_GLSSession.AccountId = 6;
            Cl_GLSSession.SessionId = "S-6";
            using (var stub = new CourierRestTests.RestStub(c => SoapAnswer(c, new XElement(Gls + "id", 501), new XElement(Gls + "labels", Convert.ToBase64String(Encoding.ASCII.GetBytes("PDF")))), "text/xml"))
            {
                var shipment = new tb_cur_ShipmentGLS { sh_couriertype = (int)ECourierType.GLS, sh_status = (int)E_ShipmentStatus.InPreparation, sh_CourierAccountId = 6, sh_rec_firstname = "Jan", sh_rec_lastname = "Nowak", sh_rec_mail = "", sh_note = "", gls_Desc = "", gls_PostingDate = DateTime.Today };
                shipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_weight = 2 });

                bool notified = false;
                WithCountryCode("PL", () => notified = new Cl_GLSMethods(new Cl_DispatchConfirmationPrinter()).Notification(shipment));
                Assert.True(notified);
                Assert.Equal((int)E_ShipmentStatus.Accepted, shipment.sh_status);
                Assert.Equal(501L, shipment.gls_ShipmentNumber);

                AnswerMessages(() =>
                {
                    PastConstructor<Cl_GLS>(shipment).DownloadLabels();
                    new Cl_GLSMethods(new Cl_DispatchConfirmationPrinter()).OrderCourierBulk(new[] { shipment });
                });

                var calls = stub.Calls.Select(Operation).ToList();
                Assert.Equal(new[] { "adePreparingBox_Insert", "adePreparingBox_GetConsignLabels", "adePickup_Create" }, calls.Take(3));
                Assert.Equal("501", SoapStub.Value(XDocument.Parse(stub.Calls[2].Body).Root, "items"));
            }
        }

        /// <summary>
        /// A recipient without an email (stored as null) still gets the whole consignment: its note,
        /// posting date and parcels go to the preparing box.
        /// </summary>
        [Fact]
        public void GLS_shipment_of_a_recipient_without_an_email_is_registered_whole()
        {
            CourierRestTests.UseDefaultParameters();
            Cl_GLSSession.AccountId = 6;
            Cl_GLSSession.SessionId = "S-6";
            using (var stub = new CourierRestTests.RestStub(c => SoapAnswer(c, new XElement(Gls + "id", 502)), "text/xml"))
            {
                var shipment = new tb_cur_ShipmentGLS { sh_couriertype = (int)ECourierType.GLS, sh_status = (int)E_ShipmentStatus.InPreparation, sh_CourierAccountId = 6, sh_rec_lastname = "Nowak", sh_note = "Dzwonić przed", gls_Desc = "", gls_PostingDate = DateTime.Today };
                shipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_weight = 2 });

                WithCountryCode("PL", () => new Cl_GLSMethods(new Cl_DispatchConfirmationPrinter()).Notification(shipment));

                var consign = XDocument.Parse(stub.Calls.Single().Body).Root;
                Assert.Equal("Dzwonić przed", SoapStub.Value(consign, "notes"));
                Assert.Equal("2", SoapStub.Value(consign, "weight"));
            }
        }

        /// <summary>
        /// With the automatic courier order on, a GLS shipment notified in bulk whose pickup GLS
        /// refuses leaves the refusal among the bulk notification's events.
        /// </summary>
        [Fact]
        public void GLS_bulk_notification_keeps_the_refusal_of_its_automatic_courier_order()
        {
            var parameters = CourierRestTests.UseDefaultParameters();
            parameters[parameters.GetAutoParametersName(ECourierType.GLS, E_AutomaticOperation.AutoCourierOrder)] = true;
            Cl_GLSSession.AccountId = 6;
            Cl_GLSSession.SessionId = "S-6";
            var refusal = new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(Soap + "Fault", new XElement("faultcode", "err_pickup_time"), new XElement("faultstring", "Za późno na odbiór")))).ToString();
            using (var stub = new CourierRestTests.RestStub(c => Operation(c) == "adePickup_Create" ? (500, refusal) : SoapAnswer(c, new XElement(Gls + "id", 503)), "text/xml; charset=utf-8"))
            {
                var shipment = new tb_cur_ShipmentGLS { sh_id = 9, sh_couriertype = (int)ECourierType.GLS, sh_status = (int)E_ShipmentStatus.InPreparation, sh_CourierAccountId = 6, sh_rec_lastname = "Nowak", sh_note = "", gls_Desc = "", gls_PostingDate = DateTime.Today };
                shipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_weight = 2 });
                var manager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());

                WithCountryCode("PL", () => manager.Notification(new[] { shipment }));

                Assert.Equal(new[] { "adePreparingBox_Insert", "adePickup_Create" }, stub.Calls.Select(Operation));
                Assert.Contains(manager.GetEventManager().GetEventList(), x => x.EventType == E_EventType.Error && x.Message == "Za późno na odbiór");
            }
        }

        /// <summary>
        /// A Ruch label the service gives is written to the label folder and reported as
        /// downloaded.
        /// </summary>
        [Fact]
        public void Ruch_label_downloaded_and_written_counts_as_downloaded()
        {
            var parameters = CourierRestTests.UseDefaultParameters();
            parameters["pa_RuchLabelPath"] = System.IO.Path.GetTempPath();
            XNamespace ruch = "https://91.242.220.103/WebServicePwR";
            using (var stub = new CourierRestTests.RestStub(c => SoapAnswer(c, new XElement(ruch + "Err", "0"), new XElement(ruch + "Label", Convert.ToBase64String(Encoding.ASCII.GetBytes("PDF")))), "text/xml"))
            {
                var courier = PastConstructor<Cl_Ruch>(new tb_cur_ShipmentRuch { sh_couriertype = (int)ECourierType.Ruch, sh_waybillnumber = "R-1" });

                Assert.True(courier.DownloadLabels());
                Assert.Equal("LabelPrintDuplicate", Operation(stub.Calls.Single()));
            }
        }

        /// <summary>
        /// A Ruch point list the service refuses with an error code and no points is shown as a
        /// warning and comes back empty.
        /// </summary>
        [Fact]
        public void Ruch_point_list_refused_with_an_error_code_comes_back_empty()
        {
            CourierRestTests.UseDefaultParameters();
            XNamespace ruch = "https://91.242.220.103/WebServicePwR";
            using (var stub = new CourierRestTests.RestStub(c => SoapAnswer(c, new XElement(ruch + "Err", "1"), new XElement(ruch + "ErrDes", "Brak dostępu")), "text/xml"))
            {
                List<ReceivingPointRuch> points = null;
                AnswerMessages(() => points = PastConstructor<Cl_Ruch>(new tb_cur_ShipmentRuch()).GetAllRuchLocation());

                Assert.Equal("GiveMeAllRUCHWithFilled", Operation(stub.Calls.Single()));
                Assert.Empty(points);
            }
        }

        /// <summary>
        /// A Ruch registration the service answers with an error code alone is not notified.
        /// </summary>
        [Fact]
        public void Ruch_registration_answered_with_an_error_code_is_not_notified()
        {
            CourierRestTests.UseDefaultParameters();
            var answer = new DataSet("Result");
            answer.Tables.Add("Pack").Columns.Add("Err");
            answer.Tables[0].Rows.Add("104");
            var diffGram = new System.IO.StringWriter();
            answer.WriteXml(diffGram, XmlWriteMode.DiffGram);
            using (var stub = new CourierRestTests.RestStub(c => SoapAnswer(c, XElement.Parse(answer.GetXmlSchema()), XElement.Parse(diffGram.ToString())), "text/xml"))
            {
                var shipment = new tb_cur_ShipmentRuch { sh_couriertype = (int)ECourierType.Ruch, sh_status = (int)E_ShipmentStatus.InPreparation, sh_CourierAccountId = 5, DestinationCode = "WS-1" };
                typeof(tb_cur_Shipment).GetProperty("_account", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(shipment, new DAL.Dtos.Entity.Cl_CourierAccountModel { Id = 5 });

                Assert.False(new Cl_RuchMethods(new Cl_DispatchConfirmationPrinter()).Notification(shipment));
                Assert.Equal((int)E_ShipmentStatus.NotificationError, shipment.sh_status);
            }
        }

        /// <summary>
        /// The connection data of a courier's default account, asked for with no account chosen,
        /// are none when no account of that courier is the default.
        /// </summary>
        [Fact]
        public void Connection_data_of_a_courier_without_a_default_account_are_none()
        {
            using (var accounts = new AccountServer(("Id", "7"), ("IsDefault", "False")))
            {
                Cl_Connection.ConnectionString = accounts.ConnectionString;
                Assert.Null(new Authorization.Data.Get.Cl_AuthorizationDataGetter().GetConnectionParameter(ECourierType.DHL));
            }
        }

        /// <summary>
        /// A FedEx or GLS shipment already registered is refused a second registration and keeps
        /// its status; nothing is sent or saved.
        /// </summary>
        [Fact]
        public void FedEx_and_GLS_shipments_already_accepted_keep_their_status_when_notified_again()
        {
            CourierRestTests.UseDefaultParameters();
            var shipment = new tb_cur_ShipmentFedEx { sh_couriertype = (int)ECourierType.FedEx, sh_status = (int)E_ShipmentStatus.Accepted, sh_fullnumber = "P/2" };
            var methods = new Cl_FedExMethods(new Cl_DispatchConfirmationPrinter());

            Assert.False(methods.Notification(shipment));
            Assert.Equal((int)E_ShipmentStatus.Accepted, shipment.sh_status);
            Assert.True(methods.GetEventManager().HasErrors);

            var glsShipment = new tb_cur_ShipmentGLS { sh_couriertype = (int)ECourierType.GLS, sh_status = (int)E_ShipmentStatus.Accepted, sh_fullnumber = "P/3" };
            Assert.False(new Cl_GLSMethods(new Cl_DispatchConfirmationPrinter()).Notification(glsShipment));
            Assert.Equal((int)E_ShipmentStatus.Accepted, glsShipment.sh_status);
        }

        /// <summary>
        /// The COD slip of a PPL shipment whose COD title no document filled carries the waybill
        /// number in its title barcode.
        /// </summary>
        [Fact]
        public void PPL_COD_slip_without_a_COD_title_carries_the_waybill_in_its_title_barcode()
        {
            CourierRestTests.UseDefaultParameters();
            var shipment = new tb_cur_ShipmentPPL { po_codvalue = 12.5m, po_codbankaccount = "12345678901234567890123456" };
            shipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_waybillnumber = "EK123456789PL" });
            using (var report = new Business.Rpt_Labels { Data = shipment })
            {
                new Business.ClP_Labels(report).FillView();

                var barcode = (DevExpress.XtraReports.UI.XRBarCode)typeof(Business.Rpt_Labels).GetField("rpbrcTitleBarcodeTop", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
                Assert.Equal("EK123456789PL", barcode.Text);
            }
        }

        /// <summary>
        /// The form's constructor reads the licence; the test starts past it with the DPD check the
        /// form runs when saving.
        /// </summary>
        [Fact]
        public void DPD_standard_parcel_is_accepted_by_the_shipment_form()
        {
            var form = (Frm_Shipment)FormatterServices.GetUninitializedObject(typeof(Frm_Shipment));
            form.Shipment = new tb_cur_ShipmentDPD { sh_couriertype = (int)ECourierType.DPD, dpd_OrderType = (int)E_OrderTypeDPD.National };
            form.Shipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_packagetype = (int)E_DPDPackageType.Standard, par_weight = 5 });

            bool accepted = false;
            AnswerMessages(() => accepted = (bool)typeof(Frm_Shipment).GetMethod("ValidateDPD", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new StringBuilder() }));

            Assert.True(accepted);
        }

        /// <summary>
        /// The creator checks the licence when it is built; the test starts past it, where the
        /// creator reads the shipping status of each document handed to it from SQL Server, which
        /// here has no rows.
        /// </summary>
        [Fact]
        public void Documents_panel_create_item_hands_the_selected_documents_to_the_shipment_creator()
        {
            CourierRestTests.UseDefaultParameters();
            using (var panel = new UC_DocumentPanel())
            {
                panel.BindingContext = new BindingContext();
                panel.DataSource = new List<ShipmentsDocumentLink> { new ShipmentsDocumentLink { documentid = 11 }, new ShipmentsDocumentLink { documentid = 12 }, new ShipmentsDocumentLink { documentid = 13 } };
                var rows = (GridView)((GridControl)panel.Controls.Find("grcDocuments", true).Single()).MainView;
                rows.SelectRow(0);
                rows.SelectRow(2);

                var database = WithoutDatabase(new PastTheLicence(panel).CreateMenu().SelectMany(x => x.MenuItems).Single(x => x.ItemName == "Utwórz przesyłkę").ClickAction);

                Assert.Equal(new object[] { 11, 13 }, database.DocumentIds);
            }
        }

        /// <summary>
        /// A parcel made without the dialog is filled, heaviest goods first, up to the courier's
        /// weight limit (here 31.5 kg); what does not fit waits for the next parcel. A unit heavier
        /// than the limit fits no parcel.
        /// </summary>
        [Fact]
        public void Parcel_made_without_the_dialog_keeps_to_the_courier_weight_limit()
        {
            var vrlCreator = (Cl_ParcelCreator)FormatterServices.GetUninitializedObject(typeof(Cl_ParcelCreator));
            MethodInfo vrlFill = typeof(Cl_ParcelCreator).GetMethod("AddPackagesToParcel", BindingFlags.NonPublic | BindingFlags.Instance);
            var vrlProducts = new[] { new Product { tw_Id = 1, tw_Masa = 20 }, new Product { tw_Id = 2, tw_Masa = 15 }, new Product { tw_Id = 3, tw_Masa = 40 } };
            var vrlPositions = vrlProducts.Take(2).Select(x => new DocumentItem { ob_Id = x.tw_Id, ob_TowId = x.tw_Id, Product = x, AvaliableQuantity = 1 }).ToList();
            var vrlParcel = new tb_cur_Parcel();

            vrlFill.Invoke(vrlCreator, new object[] { vrlPositions, vrlProducts, vrlParcel, 31.5m });

            Assert.Equal(20m, vrlParcel.par_weight);
            Assert.Equal(1m, vrlPositions[1].AvaliableQuantity);

            var vrlTooHeavy = new List<DocumentItem> { new DocumentItem { ob_Id = 3, ob_TowId = 3, Product = vrlProducts[2], AvaliableQuantity = 1 } };
            var vrlRefusal = Assert.Throws<TargetInvocationException>(() => vrlFill.Invoke(vrlCreator, new object[] { vrlTooHeavy, vrlProducts, new tb_cur_Parcel(), 31.5m }));
            Assert.IsType<InvalidOperationException>(vrlRefusal.InnerException);
        }

        /// <summary>
        /// SQL Server on 127.0.0.1 for the account reads, which go through Dapper, and the country
        /// lookup: it answers the client's pre-login (no encryption) and login, and every request
        /// with one row of the given nvarchar columns.
        /// </summary>
        private sealed class AccountServer : IDisposable
        {
            private readonly TcpListener vrcListener = new TcpListener(IPAddress.Loopback, 0);
            public string ConnectionString { get; }

            public AccountServer(params (string name, string value)[] vrpColumns)
            {
                // The column list (COLMETADATA) and the row (ROW): each column a nullable
                // nvarchar(256) of collation Latin1_General_CI_AS, each value its length and text.
                var vrlColumns = new List<byte> { 0x81, (byte)vrpColumns.Length, 0 };
                var vrlRow = new List<byte> { 0xD1 };
                foreach (var (vrlName, vrlValue) in vrpColumns)
                {
                    vrlColumns.AddRange(new byte[] { 0, 0, 0, 0, 1, 0, 0xE7, 0, 2, 0x09, 0x04, 0xD0, 0, 0x34, (byte)vrlName.Length });
                    byte[] vrlText = Encoding.Unicode.GetBytes(vrlValue);
                    vrlRow.AddRange(BitConverter.GetBytes((ushort)vrlText.Length).Concat(vrlText));
                    vrlColumns.AddRange(Encoding.Unicode.GetBytes(vrlName));
                }
                byte[] vrlAnswer = vrlColumns.Concat(vrlRow).Concat(Done(1)).ToArray();
                // Pre-login: version 15, encryption not supported. Login: the collation (which
                // text parameters need) and LOGINACK of TDS 7.4.
                byte[] vrlPreLogin = { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 2 };
                byte[] vrlLogin = new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0, 0x34, 0, 0xAD, 16, 0, 1, 0x74, 0, 0, 4, 3, (byte)'S', 0, (byte)'Q', 0, (byte)'L', 0, 15, 0, 0, 0 }.Concat(Done(0)).ToArray();

                vrcListener.Start();
                ConnectionString = $"Data Source=127.0.0.1,{((IPEndPoint)vrcListener.LocalEndpoint).Port};User ID=x;Password=y;Pooling=false";
                Task.Run(() =>
                {
                    while (true)
                    {
                        TcpClient vrlClient;
                        try { vrlClient = vrcListener.AcceptTcpClient(); } catch (Exception) { return; }
                        Task.Run(() =>
                        {
                            using (vrlClient)
                            {
                                var vrlStream = vrlClient.GetStream();
                                for (int vrlType; (vrlType = Read(vrlStream)) >= 0;)
                                {
                                    byte[] vrlPayload = vrlType == 0x12 ? vrlPreLogin : vrlType == 0x10 ? vrlLogin : vrlAnswer;
                                    vrlStream.Write(new byte[] { 4, 1, (byte)((vrlPayload.Length + 8) >> 8), (byte)(vrlPayload.Length + 8), 0, 0, 1, 0 }.Concat(vrlPayload).ToArray(), 0, vrlPayload.Length + 8);
                                }
                            }
                        });
                    }
                });
            }

            private static byte[] Done(long vrpRows) => new byte[] { 0xFD, (byte)(vrpRows > 0 ? 0x10 : 0), 0, 0, 0 }.Concat(BitConverter.GetBytes(vrpRows)).ToArray();

            /// <summary>
            /// Reads the packets of one message and gives its type, or -1 once the client has gone.
            /// </summary>
            private static int Read(NetworkStream vrpStream)
            {
                var vrlHeader = new byte[8];
                do
                {
                    for (int vrlRead = 0, n; vrlRead < 8; vrlRead += n)
                        if ((n = vrpStream.Read(vrlHeader, vrlRead, 8 - vrlRead)) == 0) return -1;
                    var vrlRest = new byte[(vrlHeader[2] << 8 | vrlHeader[3]) - 8];
                    for (int vrlRead = 0, n; vrlRead < vrlRest.Length; vrlRead += n)
                        if ((n = vrpStream.Read(vrlRest, vrlRead, vrlRest.Length - vrlRead)) == 0) return -1;
                } while ((vrlHeader[1] & 1) == 0);
                return vrlHeader[0];
            }

            public void Dispose() => vrcListener.Stop();
        }

        private sealed class PastTheLicence : ClP_DocumentPanel
        {
            public PastTheLicence(I_DocumentPanel vrpView) : base(vrpView) { }

            protected override Cl_ShipmentCreator CreateShipmentCreator() => (Cl_ShipmentCreator)FormatterServices.GetUninitializedObject(typeof(Cl_ShipmentCreator));
        }

        /// <summary>
        /// SQL Server for the shipping context: the connection counts as open without a server and
        /// every read returns no rows; the ids the document-status reads ask for are kept.
        /// </summary>
        private sealed class NoDatabase : IDbConnectionInterceptor, IDbCommandInterceptor
        {
            public List<object> DocumentIds { get; } = new List<object>();

            public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
            {
                if (command.CommandText.Contains("[tb_cur_DocumentStatus]"))
                    DocumentIds.Add(command.Parameters[0].Value);
                interceptionContext.Result = new DataTable().CreateDataReader();
            }

            public void Opening(DbConnection connection, DbConnectionInterceptionContext interceptionContext) => Change(connection, interceptionContext, ConnectionState.Closed, ConnectionState.Open);
            public void Closing(DbConnection connection, DbConnectionInterceptionContext interceptionContext) => Change(connection, interceptionContext, ConnectionState.Open, ConnectionState.Closed);

            /// <summary>
            /// The context follows its connection through StateChange, which the server would raise.
            /// </summary>
            private void Change(DbConnection vrpConnection, DbConnectionInterceptionContext vrpContext, ConnectionState vrpFrom, ConnectionState vrpTo)
            {
                vrpContext.SuppressExecution();
                vrcState = vrpTo;
                typeof(DbConnection).GetMethod("OnStateChange", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrpConnection, new object[] { new StateChangeEventArgs(vrpFrom, vrpTo) });
            }

            private ConnectionState vrcState = ConnectionState.Closed;
            public void StateGetting(DbConnection connection, DbConnectionInterceptionContext<ConnectionState> interceptionContext) => interceptionContext.Result = vrcState;
            public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
            public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
            public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
            public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
            public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
            public void BeganTransaction(DbConnection connection, BeginTransactionInterceptionContext interceptionContext) { }
            public void BeginningTransaction(DbConnection connection, BeginTransactionInterceptionContext interceptionContext) { }
            public void Closed(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
            public void ConnectionStringGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void ConnectionStringGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void ConnectionStringSet(DbConnection connection, DbConnectionPropertyInterceptionContext<string> interceptionContext) { }
            public void ConnectionStringSetting(DbConnection connection, DbConnectionPropertyInterceptionContext<string> interceptionContext) { }
            public void ConnectionTimeoutGetting(DbConnection connection, DbConnectionInterceptionContext<int> interceptionContext) { }
            public void ConnectionTimeoutGot(DbConnection connection, DbConnectionInterceptionContext<int> interceptionContext) { }
            public void DatabaseGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void DatabaseGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void DataSourceGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void DataSourceGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void Disposing(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
            public void Disposed(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
            public void EnlistingTransaction(DbConnection connection, EnlistTransactionInterceptionContext interceptionContext) { }
            public void EnlistedTransaction(DbConnection connection, EnlistTransactionInterceptionContext interceptionContext) { }
            public void Opened(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
            public void ServerVersionGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void ServerVersionGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
            public void StateGot(DbConnection connection, DbConnectionInterceptionContext<ConnectionState> interceptionContext) { }
        }
    }
}
