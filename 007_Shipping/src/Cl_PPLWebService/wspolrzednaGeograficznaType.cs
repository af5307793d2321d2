namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class wspolrzednaGeograficznaType
    {
        private float decField;

        private bool decFieldSpecified;

        private int stopienField;

        private bool stopienFieldSpecified;

        private int minutaField;

        private bool minutaFieldSpecified;

        private float sekundaField;

        private bool sekundaFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float dec
        {
            get
            {
                return this.decField;
            }
            set
            {
                this.decField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decSpecified
        {
            get
            {
                return this.decFieldSpecified;
            }
            set
            {
                this.decFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int stopien
        {
            get
            {
                return this.stopienField;
            }
            set
            {
                this.stopienField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopienSpecified
        {
            get
            {
                return this.stopienFieldSpecified;
            }
            set
            {
                this.stopienFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int minuta
        {
            get
            {
                return this.minutaField;
            }
            set
            {
                this.minutaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minutaSpecified
        {
            get
            {
                return this.minutaFieldSpecified;
            }
            set
            {
                this.minutaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float sekunda
        {
            get
            {
                return this.sekundaField;
            }
            set
            {
                this.sekundaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sekundaSpecified
        {
            get
            {
                return this.sekundaFieldSpecified;
            }
            set
            {
                this.sekundaFieldSpecified = value;
            }
        }
    }
}
