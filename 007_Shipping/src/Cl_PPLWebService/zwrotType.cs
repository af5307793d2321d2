namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class zwrotType
    {
        private int zwrotPoLiczbieDniField;

        private bool zwrotPoLiczbieDniFieldSpecified;

        private bool traktowacJakPorzuconaField;

        private bool traktowacJakPorzuconaFieldSpecified;

        private sposobZwrotuType sposobZwrotuField;

        private bool sposobZwrotuFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int zwrotPoLiczbieDni {
            get {
                return this.zwrotPoLiczbieDniField;
            }
            set {
                this.zwrotPoLiczbieDniField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zwrotPoLiczbieDniSpecified {
            get {
                return this.zwrotPoLiczbieDniFieldSpecified;
            }
            set {
                this.zwrotPoLiczbieDniFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool traktowacJakPorzucona {
            get {
                return this.traktowacJakPorzuconaField;
            }
            set {
                this.traktowacJakPorzuconaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool traktowacJakPorzuconaSpecified {
            get {
                return this.traktowacJakPorzuconaFieldSpecified;
            }
            set {
                this.traktowacJakPorzuconaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sposobZwrotuType sposobZwrotu {
            get {
                return this.sposobZwrotuField;
            }
            set {
                this.sposobZwrotuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sposobZwrotuSpecified {
            get {
                return this.sposobZwrotuFieldSpecified;
            }
            set {
                this.sposobZwrotuFieldSpecified = value;
            }
        }
    }
}
