namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://e-nadawca.poczta-polska.pl")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(punktNadaniaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(punktOdbioruType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(urzadWydaniaEPrzesylkiType))]
    public class placowkaPocztowaType
    {
        private lokalizacjaGeograficznaType lokalizacjaGeograficznaField;

        private deliveryPathType deliveryPathField;

        private int idField;

        private string prefixNazwyField;

        private string nazwaField;

        private string wojewodztwoField;

        private string powiatField;

        private string miejsceField;

        private string kodPocztowyField;

        private string miejscowoscField;

        private string ulicaField;

        private string numerDomuField;

        private string numerLokaluField;

        private string nazwaWydrukField;

        private bool punktWydaniaEPrzesylkiField;

        private bool punktWydaniaEPrzesylkiFieldSpecified;

        private bool powiadomienieSMSField;

        private bool powiadomienieSMSFieldSpecified;

        private bool punktWydaniaPrzesylkiBiznesowejPlusField;

        private bool punktWydaniaPrzesylkiBiznesowejPlusFieldSpecified;

        private bool punktWydaniaPrzesylkiBiznesowejField;

        private bool punktWydaniaPrzesylkiBiznesowejFieldSpecified;

        private siecPlacowekEnum siecPlacowekField;

        private bool siecPlacowekFieldSpecified;

        private string idZPOField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public lokalizacjaGeograficznaType lokalizacjaGeograficzna
        {
            get
            {
                return this.lokalizacjaGeograficznaField;
            }
            set
            {
                this.lokalizacjaGeograficznaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryPathType deliveryPath
        {
            get
            {
                return this.deliveryPathField;
            }
            set
            {
                this.deliveryPathField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string prefixNazwy
        {
            get
            {
                return this.prefixNazwyField;
            }
            set
            {
                this.prefixNazwyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwa
        {
            get
            {
                return this.nazwaField;
            }
            set
            {
                this.nazwaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wojewodztwo
        {
            get
            {
                return this.wojewodztwoField;
            }
            set
            {
                this.wojewodztwoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string powiat
        {
            get
            {
                return this.powiatField;
            }
            set
            {
                this.powiatField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string miejsce
        {
            get
            {
                return this.miejsceField;
            }
            set
            {
                this.miejsceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerDomu
        {
            get
            {
                return this.numerDomuField;
            }
            set
            {
                this.numerDomuField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerLokalu
        {
            get
            {
                return this.numerLokaluField;
            }
            set
            {
                this.numerLokaluField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwaWydruk
        {
            get
            {
                return this.nazwaWydrukField;
            }
            set
            {
                this.nazwaWydrukField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool punktWydaniaEPrzesylki
        {
            get
            {
                return this.punktWydaniaEPrzesylkiField;
            }
            set
            {
                this.punktWydaniaEPrzesylkiField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool punktWydaniaEPrzesylkiSpecified
        {
            get
            {
                return this.punktWydaniaEPrzesylkiFieldSpecified;
            }
            set
            {
                this.punktWydaniaEPrzesylkiFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool powiadomienieSMS
        {
            get
            {
                return this.powiadomienieSMSField;
            }
            set
            {
                this.powiadomienieSMSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powiadomienieSMSSpecified
        {
            get
            {
                return this.powiadomienieSMSFieldSpecified;
            }
            set
            {
                this.powiadomienieSMSFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool punktWydaniaPrzesylkiBiznesowejPlus
        {
            get
            {
                return this.punktWydaniaPrzesylkiBiznesowejPlusField;
            }
            set
            {
                this.punktWydaniaPrzesylkiBiznesowejPlusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool punktWydaniaPrzesylkiBiznesowejPlusSpecified
        {
            get
            {
                return this.punktWydaniaPrzesylkiBiznesowejPlusFieldSpecified;
            }
            set
            {
                this.punktWydaniaPrzesylkiBiznesowejPlusFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool punktWydaniaPrzesylkiBiznesowej
        {
            get
            {
                return this.punktWydaniaPrzesylkiBiznesowejField;
            }
            set
            {
                this.punktWydaniaPrzesylkiBiznesowejField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool punktWydaniaPrzesylkiBiznesowejSpecified
        {
            get
            {
                return this.punktWydaniaPrzesylkiBiznesowejFieldSpecified;
            }
            set
            {
                this.punktWydaniaPrzesylkiBiznesowejFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public siecPlacowekEnum siecPlacowek
        {
            get
            {
                return this.siecPlacowekField;
            }
            set
            {
                this.siecPlacowekField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool siecPlacowekSpecified
        {
            get
            {
                return this.siecPlacowekFieldSpecified;
            }
            set
            {
                this.siecPlacowekFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idZPO
        {
            get
            {
                return this.idZPOField;
            }
            set
            {
                this.idZPOField = value;
            }
        }
    }
}
