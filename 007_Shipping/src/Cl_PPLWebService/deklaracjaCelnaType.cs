namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://e-nadawca.poczta-polska.pl")]
    public class deklaracjaCelnaType
    {
        private szczegolyDeklaracjiCelnejType[] szczegolyField;

        private bool podarunekField;

        private bool podarunekFieldSpecified;

        private bool dokumentField;

        private bool dokumentFieldSpecified;

        private bool probkaHandlowaField;

        private bool probkaHandlowaFieldSpecified;

        private bool zwrotTowaruField;

        private bool zwrotTowaruFieldSpecified;

        private bool towaryField;

        private bool towaryFieldSpecified;

        private bool innyField;

        private bool innyFieldSpecified;

        private string wyjasnienieField;

        private string oplatyPocztoweField;

        private string uwagiField;

        private string licencjaField;

        private string swiadectwoField;

        private string fakturaField;

        private string numerReferencyjnyImporteraField;

        private string numerTelefonuImporteraField;

        private string walutaField;

        [System.Xml.Serialization.XmlElementAttribute("szczegoly", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public szczegolyDeklaracjiCelnejType[] szczegoly
        {
            get
            {
                return this.szczegolyField;
            }
            set
            {
                this.szczegolyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool podarunek
        {
            get
            {
                return this.podarunekField;
            }
            set
            {
                this.podarunekField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool podarunekSpecified
        {
            get
            {
                return this.podarunekFieldSpecified;
            }
            set
            {
                this.podarunekFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dokument
        {
            get
            {
                return this.dokumentField;
            }
            set
            {
                this.dokumentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dokumentSpecified
        {
            get
            {
                return this.dokumentFieldSpecified;
            }
            set
            {
                this.dokumentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool probkaHandlowa
        {
            get
            {
                return this.probkaHandlowaField;
            }
            set
            {
                this.probkaHandlowaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool probkaHandlowaSpecified
        {
            get
            {
                return this.probkaHandlowaFieldSpecified;
            }
            set
            {
                this.probkaHandlowaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zwrotTowaru
        {
            get
            {
                return this.zwrotTowaruField;
            }
            set
            {
                this.zwrotTowaruField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zwrotTowaruSpecified
        {
            get
            {
                return this.zwrotTowaruFieldSpecified;
            }
            set
            {
                this.zwrotTowaruFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool towary
        {
            get
            {
                return this.towaryField;
            }
            set
            {
                this.towaryField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool towarySpecified
        {
            get
            {
                return this.towaryFieldSpecified;
            }
            set
            {
                this.towaryFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool inny
        {
            get
            {
                return this.innyField;
            }
            set
            {
                this.innyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool innySpecified
        {
            get
            {
                return this.innyFieldSpecified;
            }
            set
            {
                this.innyFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wyjasnienie
        {
            get
            {
                return this.wyjasnienieField;
            }
            set
            {
                this.wyjasnienieField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oplatyPocztowe
        {
            get
            {
                return this.oplatyPocztoweField;
            }
            set
            {
                this.oplatyPocztoweField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uwagi
        {
            get
            {
                return this.uwagiField;
            }
            set
            {
                this.uwagiField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string licencja
        {
            get
            {
                return this.licencjaField;
            }
            set
            {
                this.licencjaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string swiadectwo
        {
            get
            {
                return this.swiadectwoField;
            }
            set
            {
                this.swiadectwoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string faktura
        {
            get
            {
                return this.fakturaField;
            }
            set
            {
                this.fakturaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerReferencyjnyImportera
        {
            get
            {
                return this.numerReferencyjnyImporteraField;
            }
            set
            {
                this.numerReferencyjnyImporteraField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerTelefonuImportera
        {
            get
            {
                return this.numerTelefonuImporteraField;
            }
            set
            {
                this.numerTelefonuImporteraField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string waluta
        {
            get
            {
                return this.walutaField;
            }
            set
            {
                this.walutaField = value;
            }
        }
    }
}
