using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Shipping.Cl_FedExWebService
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class ubezpieczenieV2
    {
        private string insuranceValueField;
        private string contentDescriptionField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string insuranceValue
        {
            get { return insuranceValueField; }
            set { insuranceValueField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string contentDescription
        {
            get { return contentDescriptionField; }
            set { contentDescriptionField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class paczkaV2
    {
        private string waybillField;
        private string typeField;
        private string weightField;
        private string dim1Field;
        private string dim2Field;
        private string dim3Field;
        private string shapeField;
        private string dimWeightField;
        private string nrExtPpField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string waybill
        {
            get { return waybillField; }
            set { waybillField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string type
        {
            get { return typeField; }
            set { typeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string weight
        {
            get { return weightField; }
            set { weightField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string dim1
        {
            get { return dim1Field; }
            set { dim1Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string dim2
        {
            get { return dim2Field; }
            set { dim2Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string dim3
        {
            get { return dim3Field; }
            set { dim3Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string shape
        {
            get { return shapeField; }
            set { shapeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string dimWeight
        {
            get { return dimWeightField; }
            set { dimWeightField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrExtPp
        {
            get { return nrExtPpField; }
            set { nrExtPpField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class listV2
    {
        private string nrExtField;
        private string paymentFormField;
        private string shipmentTypeField;
        private string payerTypeField;
        private nadawcaV2 senderField;
        private odbiorcaV2 receiverField;
        private platnikV2 payerField;
        private potwierdzenieNadaniaV2 proofOfDispatchField;
        private pobranieV2 codField;
        private ubezpieczenieV2 insuranceField;
        private uslugaDodatkowa[] additionalServicesField;
        private paczkaV2[] parcelsField;
        private string remarksField;
        private string mpkField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrExt
        {
            get { return nrExtField; }
            set { nrExtField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string paymentForm
        {
            get { return paymentFormField; }
            set { paymentFormField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string shipmentType
        {
            get { return shipmentTypeField; }
            set { shipmentTypeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string payerType
        {
            get { return payerTypeField; }
            set { payerTypeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public nadawcaV2 sender
        {
            get { return senderField; }
            set { senderField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public odbiorcaV2 receiver
        {
            get { return receiverField; }
            set { receiverField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public platnikV2 payer
        {
            get { return payerField; }
            set { payerField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public potwierdzenieNadaniaV2 proofOfDispatch
        {
            get { return proofOfDispatchField; }
            set { proofOfDispatchField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public pobranieV2 cod
        {
            get { return codField; }
            set { codField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ubezpieczenieV2 insurance
        {
            get { return insuranceField; }
            set { insuranceField = value; }
        }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("service", Form = XmlSchemaForm.Unqualified)]
        public uslugaDodatkowa[] additionalServices
        {
            get { return additionalServicesField; }
            set { additionalServicesField = value; }
        }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("parcel", Form = XmlSchemaForm.Unqualified)]
        public paczkaV2[] parcels
        {
            get { return parcelsField; }
            set { parcelsField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string remarks
        {
            get { return remarksField; }
            set { remarksField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mpk
        {
            get { return mpkField; }
            set { mpkField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class dostepneUslugi
    {
        private string[] availableServiceField;

        [XmlElement("availableService", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string[] availableService
        {
            get { return availableServiceField; }
            set { availableServiceField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class listEdytowany
    {
        private string numerPrzesylkiField;
        private string nrExtField;
        private string mpkField;
        private string uwagiField;
        private string opisZawartosciField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string numerPrzesylki
        {
            get { return numerPrzesylkiField; }
            set { numerPrzesylkiField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrExt
        {
            get { return nrExtField; }
            set { nrExtField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mpk
        {
            get { return mpkField; }
            set { mpkField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string uwagi
        {
            get { return uwagiField; }
            set { uwagiField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string opisZawartosci
        {
            get { return opisZawartosciField; }
            set { opisZawartosciField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class zleceniePodjeciaOdpowiedz
    {
        private long zleIdField;
        private bool zleIdFieldSpecified;
        private long zleNumerField;
        private bool zleNumerFieldSpecified;
        private string dataZleceniaField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public long zleId
        {
            get { return zleIdField; }
            set { zleIdField = value; }
        }

        [XmlIgnore]
        public bool zleIdSpecified
        {
            get { return zleIdFieldSpecified; }
            set { zleIdFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public long zleNumer
        {
            get { return zleNumerField; }
            set { zleNumerField = value; }
        }

        [XmlIgnore]
        public bool zleNumerSpecified
        {
            get { return zleNumerFieldSpecified; }
            set { zleNumerFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string dataZlecenia
        {
            get { return dataZleceniaField; }
            set { dataZleceniaField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class zleceniePodjecia
    {
        private string dataOdbioruField;
        private string godzinaOdbioruField;
        private string formaPlatnosciField;
        private string placiField;
        private string rodzajPrzesylkiField;
        private long platnikNrKlientaField;
        private bool platnikNrKlientaFieldSpecified;
        private string platnikTelKontaktField;
        private string nazwaFirmyField;
        private string imieField;
        private string nazwiskoField;
        private string miastoField;
        private string kodField;
        private string ulicaField;
        private string nrDomField;
        private string nrLokalField;
        private string telKontaktField;
        private string emailKontaktField;
        private string iloscPaczekField;
        private string wagaPaczekKgField;
        private string uwagiField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string dataOdbioru
        {
            get { return dataOdbioruField; }
            set { dataOdbioruField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string godzinaOdbioru
        {
            get { return godzinaOdbioruField; }
            set { godzinaOdbioruField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string formaPlatnosci
        {
            get { return formaPlatnosciField; }
            set { formaPlatnosciField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string placi
        {
            get { return placiField; }
            set { placiField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string rodzajPrzesylki
        {
            get { return rodzajPrzesylkiField; }
            set { rodzajPrzesylkiField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public long platnikNrKlienta
        {
            get { return platnikNrKlientaField; }
            set { platnikNrKlientaField = value; }
        }

        [XmlIgnore]
        public bool platnikNrKlientaSpecified
        {
            get { return platnikNrKlientaFieldSpecified; }
            set { platnikNrKlientaFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string platnikTelKontakt
        {
            get { return platnikTelKontaktField; }
            set { platnikTelKontaktField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nazwaFirmy
        {
            get { return nazwaFirmyField; }
            set { nazwaFirmyField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string imie
        {
            get { return imieField; }
            set { imieField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nazwisko
        {
            get { return nazwiskoField; }
            set { nazwiskoField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string miasto
        {
            get { return miastoField; }
            set { miastoField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ulica
        {
            get { return ulicaField; }
            set { ulicaField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrDom
        {
            get { return nrDomField; }
            set { nrDomField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrLokal
        {
            get { return nrLokalField; }
            set { nrLokalField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string telKontakt
        {
            get { return telKontaktField; }
            set { telKontaktField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string emailKontakt
        {
            get { return emailKontaktField; }
            set { emailKontaktField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string iloscPaczek
        {
            get { return iloscPaczekField; }
            set { iloscPaczekField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string wagaPaczekKg
        {
            get { return wagaPaczekKgField; }
            set { wagaPaczekKgField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string uwagi
        {
            get { return uwagiField; }
            set { uwagiField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class kontrahent
    {
        private string numerField;
        private string nrExtField;
        private string nazwaField;
        private string czyFirmaField;
        private string nipField;
        private string imieField;
        private string nazwiskoField;
        private string miastoField;
        private string kodField;
        private string kodKrajuField;
        private string ulicaField;
        private string nrDomField;
        private string nrLokalField;
        private string telKontaktField;
        private string emailKontaktField;
        private string czyNadawcaField;
        private string telefonKomField;
        private string faxField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string numer
        {
            get { return numerField; }
            set { numerField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrExt
        {
            get { return nrExtField; }
            set { nrExtField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nazwa
        {
            get { return nazwaField; }
            set { nazwaField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string czyFirma
        {
            get { return czyFirmaField; }
            set { czyFirmaField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nip
        {
            get { return nipField; }
            set { nipField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string imie
        {
            get { return imieField; }
            set { imieField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nazwisko
        {
            get { return nazwiskoField; }
            set { nazwiskoField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string miasto
        {
            get { return miastoField; }
            set { miastoField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string kodKraju
        {
            get { return kodKrajuField; }
            set { kodKrajuField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ulica
        {
            get { return ulicaField; }
            set { ulicaField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrDom
        {
            get { return nrDomField; }
            set { nrDomField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrLokal
        {
            get { return nrLokalField; }
            set { nrLokalField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string telKontakt
        {
            get { return telKontaktField; }
            set { telKontaktField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string emailKontakt
        {
            get { return emailKontaktField; }
            set { emailKontaktField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string czyNadawca
        {
            get { return czyNadawcaField; }
            set { czyNadawcaField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string telefonKom
        {
            get { return telefonKomField; }
            set { telefonKomField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string fax
        {
            get { return faxField; }
            set { faxField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class paczka
    {
        private string nrppField;
        private string typField;
        private string wagaField;
        private string gab1Field;
        private string gab2Field;
        private string gab3Field;
        private string ksztaltField;
        private string wagaGabarytField;
        private string nrExtPpField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrpp
        {
            get { return nrppField; }
            set { nrppField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string typ
        {
            get { return typField; }
            set { typField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string waga
        {
            get { return wagaField; }
            set { wagaField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string gab1
        {
            get { return gab1Field; }
            set { gab1Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string gab2
        {
            get { return gab2Field; }
            set { gab2Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string gab3
        {
            get { return gab3Field; }
            set { gab3Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ksztalt
        {
            get { return ksztaltField; }
            set { ksztaltField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string wagaGabaryt
        {
            get { return wagaGabarytField; }
            set { wagaGabarytField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrExtPp
        {
            get { return nrExtPpField; }
            set { nrExtPpField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class ubezpieczenie
    {
        private string kwotaUbezpieczeniaField;
        private string opisZawartosciField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string kwotaUbezpieczenia
        {
            get { return kwotaUbezpieczeniaField; }
            set { kwotaUbezpieczeniaField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string opisZawartosci
        {
            get { return opisZawartosciField; }
            set { opisZawartosciField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ws.alfaprojekt.com/")]
    public class pobranie
    {
        private string formaPobraniaField;
        private string kwotaPobraniaField;
        private string nrKontaField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string formaPobrania
        {
            get { return formaPobraniaField; }
            set { formaPobraniaField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string kwotaPobrania
        {
            get { return kwotaPobraniaField; }
            set { kwotaPobraniaField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrKonta
        {
            get { return nrKontaField; }
            set { nrKontaField = value; }
        }
    }
}
