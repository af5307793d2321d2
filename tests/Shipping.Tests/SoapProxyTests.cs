/*
 * Exercises each courier's generated SOAP client against a SoapStub. The client is pointed at the
 * stub's URL and makes one call. The test then checks both what was sent (the SOAPAction header
 * and values in the request body) and what the client parsed from the reply. Each reply echoes a
 * value taken from the request, such as a user name or tracking number, so a correct parse also
 * shows that the field was serialised. Answer builds the usual reply shape: an element named after
 * the operation plus "Response", holding one result element.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Shipping.Tests
{
    /// <summary>
    /// Each courier proxy sends its envelope to a local stub and parses the answer the stub builds
    /// from that request.
    /// </summary>
    public class SoapProxyTests
    {
        /// <summary>
        /// Takes the namespace from the request's operation element so the reply matches it. For
        /// example, a request element adeLogin in namespace N gives N:adeLoginResponse containing
        /// N:return with the given content.
        /// </summary>
        private static XElement Answer(XElement vrpRequest, string vrpResult, params object[] vrpContent)
        {
            XNamespace ns = vrpRequest.Name.Namespace;
            return new XElement(ns + (vrpRequest.Name.LocalName + "Response"), new XElement(ns + vrpResult, vrpContent));
        }

        [Fact]
        public void GLS_adeLogin_SendsCredentials_ReadsSession()
        {
            // The stub puts "S-" before the user_name it received, so the returned session proves
            // the name reached the request.
            using (var stub = new SoapStub(r => Answer(r, "return", new XElement(r.Name.Namespace + "session", "S-" + SoapStub.Value(r, "user_name")))))
            using (var proxy = new Cl_GLSWebService.Ade2Service { Url = stub.Url })
            {
                var session = proxy.adeLogin("jan", "tajne");

                // The expected header includes the surrounding double quotes, as recorded from the
                // request.
                Assert.Equal("\"https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeLogin\"", stub.SoapAction);
                // Body picks the operation element out of the recorded envelope, and Value then
                // finds the password anywhere below it.
                Assert.Equal("tajne", SoapStub.Value(SoapStub.Body(stub.Request), "user_password"));
                Assert.Equal("S-jan", session.session);
            }
        }

        [Fact]
        public void FedEx_zapiszListV2_SendsShipment_ReadsWaybills()
        {
            // The reply children here carry no namespace. The top waybill echoes accessCode, and
            // the parcel waybill echoes the first serviceId in the request, "COD".
            using (var stub = new SoapStub(r => new XElement(r.Name.Namespace + "zapiszListV2Response",
                new XElement("przesylkaZapisanaV2", new XElement("waybill", "W-" + SoapStub.Value(r, "accessCode")),
                    new XElement("parcels", new XElement("paczkaV2", new XElement("waybill", SoapStub.Value(r, "serviceId"))))))))
            using (var proxy = new Cl_FedExWebService.iKlientService { Url = stub.Url })
            {
                var shipment = new Cl_FedExWebService.listV2 { additionalServices = new[] { new Cl_FedExWebService.uslugaDodatkowa { serviceId = "COD" } } };
                // The first argument is expected to travel as accessCode, which is why the waybill
                // comes back as "W-KEY".
                var saved = proxy.zapiszListV2("KEY", shipment);

                // The operation element in the body must carry the method's name.
                Assert.Equal("zapiszListV2", SoapStub.Body(stub.Request).Name.LocalName);
                Assert.Equal("W-KEY", saved.waybill);
                Assert.Equal("COD", saved.parcels.Single().waybill);
            }
        }

        [Fact]
        public void Ruch_GiveMeAllRUCHWithFilled_SendsPartner_ReadsPoints()
        {
            using (var stub = new SoapStub(r =>
            {
                XNamespace ns = r.Name.Namespace;
                // Err 0 and a single point whose DestinationCode echoes PartnerID. With "P1" as
                // the first argument, the point's code must read "P1".
                return Answer(r, "GiveMeAllRUCHWithFilledResult", new XElement(ns + "Err", 0),
                    new XElement(ns + "Data", new XElement(ns + "PointPwR", new XElement(ns + "DestinationCode", SoapStub.Value(r, "PartnerID")), new XElement(ns + "PSD", 7), new XElement(ns + "CashOnDelivery", true))));
            }))
            using (var proxy = new Cl_RuchWebService.WebServicePwR { Url = stub.Url })
            {
                var response = proxy.GiveMeAllRUCHWithFilled("P1", "K1");

                Assert.Equal("\"https://91.242.220.103/WebServicePwR/GiveMeAllRUCHWithFilled\"", stub.SoapAction);
                Assert.Equal(0, response.Err);
                Assert.Equal("P1", response.Data.Single().DestinationCode);
                Assert.True(response.Data.Single().CashOnDelivery);
            }
        }

        [Fact]
        public void UPS_ProcessVoid_SendsSecurityHeader_ReadsPackageResults()
        {
            using (var stub = new SoapStub(r =>
            {
                XNamespace ns = r.Name.Namespace;
                return Answer(r, "ProcessVoidResult",
                    new XElement(ns + "Response", new XElement(ns + "ResponseStatus", new XElement(ns + "Code", "1"))),
                    new XElement(ns + "PackageLevelResult", new XElement(ns + "TrackingNumber", SoapStub.Value(r, "TrackingNumber"))));
            }))
            using (var proxy = new Cl_UPSWebService_Void.VoidService { Url = stub.Url })
            {
                proxy.UPSSecurityValue = new Cl_UPSWebService_Void.UPSSecurity { UsernameToken = new Cl_UPSWebService_Void.UPSSecurityUsernameToken { Username = "ups-user" } };
                var request = new Cl_UPSWebService_Void.VoidShipmentRequest { VoidShipment = new Cl_UPSWebService_Void.VoidShipmentRequestVoidShipment { ShipmentIdentificationNumber = "1Z1", TrackingNumber = new[] { "1Z1P1" } } };
                var response = proxy.ProcessVoid(request);

                // Searched from the envelope root rather than the operation element, because
                // UPSSecurity is set as a header value and not passed as an argument.
                Assert.Equal("ups-user", SoapStub.Value(stub.Request.Root, "Username"));
                Assert.Equal("1", response.Response.ResponseStatus.Code);
                // PackageLevelResult echoes the first TrackingNumber element of the request,
                // "1Z1P1".
                Assert.Equal("1Z1P1", response.PackageLevelResult.Single().TrackingNumber);
            }
        }

        [Fact]
        public void DPD_findPostalCodeV1_SendsPostalCode_ReadsStatus()
        {
            // The stub answers OK only when zipCode reads exactly "02274", and NOT_FOUND
            // otherwise.
            using (var stub = new SoapStub(r => Answer(r, "findPostalCodeV1Result", new XElement("status", SoapStub.Value(r, "zipCode") == "02274" ? "OK" : "NOT_FOUND"))))
            using (var proxy = new Cl_DPDWebService.DPDPackageObjServicesService { Url = stub.Url })
            {
                // masterFidSpecified must be true, otherwise the XML serializer leaves masterFid
                // out and the assertion below finds no element.
                var response = proxy.findPostalCodeV1(new Cl_DPDWebService.postalCodeV1 { countryCode = "PL", zipCode = "02274" }, new Cl_DPDWebService.authDataV1 { login = "l", masterFid = 1495, masterFidSpecified = true });

                // The int 1495 is compared as its XML text.
                Assert.Equal("1495", SoapStub.Value(SoapStub.Body(stub.Request), "masterFid"));
                Assert.Equal("OK", response.status);
            }
        }

        [Fact]
        public void DHL24_getTrackAndTraceInfo_SendsShipmentId_ReadsEvents()
        {
            using (var stub = new SoapStub(r => Answer(r, "getTrackAndTraceInfoResult",
                new XElement("events", new XElement("item", new XElement("status", "DOR"), new XElement("description", "dostarczono " + SoapStub.Value(r, "shipmentId")))))))
            using (var proxy = new Cl_DHLWebService.DHL24WebapiService { Url = stub.Url })
            {
                // "111" is the shipment id, which the stub folds into the event description.
                var response = proxy.getTrackAndTraceInfo(new Cl_DHLWebService.AuthData { username = "u", password = "p" }, "111");

                Assert.Equal("\"urn:Shipping.Cl_DHLWebService/getTrackAndTraceInfo\"", stub.SoapAction);
                Assert.Equal("DOR", response.events.Single().status);
                Assert.Equal("dostarczono 111", response.events.Single().description);
            }
        }

        [Fact]
        public void DHLServicePoint_deleteShipment_SendsShipment_ReadsStatus()
        {
            // The status joins "OK " with the shipment id from the request, "222".
            using (var stub = new SoapStub(r => Answer(r, "deleteShipmentResult", new XElement("status", "OK " + SoapStub.Value(r, "shipment")))))
            using (var proxy = new Cl_DHLPointWebService.ServicePointMethodsService { Url = stub.Url })
            {
                var response = proxy.deleteShipment(new Cl_DHLPointWebService.DeleteShipmentStructure { authData = new Cl_DHLPointWebService.AuthdataStructure { username = "u" }, shipment = "222" });

                Assert.Equal("u", SoapStub.Value(SoapStub.Body(stub.Request), "username"));
                Assert.Equal("OK 222", response.status);
            }
        }

        [Fact]
        public void PEKAES_AddShipment_SendsXml_ReadsAnswer()
        {
            using (var stub = new SoapStub(r =>
            {
                XNamespace ns = r.Name.Namespace;
                return Answer(r, "AddShipmentResult", new XElement(ns + "Result", 1), new XElement(ns + "ResultDetails1", SoapStub.Value(r, "ShipmentXml")));
            }))
            using (var proxy = new Cl_PEKAESWebService.ugogate_001 { Url = stub.Url })
            {
                // 42 goes out as the UserId text "42". The markup string is escaped on the way out
                // and must come back unchanged in ResultDetails1.
                var answer = proxy.AddShipment(42, "haslo", "<shipment/>");

                Assert.Equal("42", SoapStub.Value(SoapStub.Body(stub.Request), "UserId"));
                Assert.Equal(1, answer.Result);
                Assert.Equal("<shipment/>", answer.ResultDetails1);
            }
        }
    }
}
