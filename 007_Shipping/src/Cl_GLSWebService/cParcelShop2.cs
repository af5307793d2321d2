namespace Shipping.Cl_GLSWebService {
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class cParcelShop2 {
        
        private string idField;
        
        private string name1Field;
        
        private string name2Field;
        
        private string name3Field;
        
        private string countryField;
        
        private string zipcodeField;
        
        private string cityField;
        
        private string streetField;
        
        private string phoneField;
        
        private string emailField;
        
        private float gps_latiField;
        
        private bool gps_latiFieldSpecified;
        
        private float gps_longField;
        
        private bool gps_longFieldSpecified;
        
        private cParcelShop2OpeningHours[] openingField;
        
        private cParcelShop2Holidays[] holidaysField;
        
        private cParcelShop2Payment[] paymentsField;
        
        private cParcelShop2Group[] groupsField;
        
        private cParcelShop2Service[] servicesField;
        
        private cParcelShop2Valid[] validityField;
        
        private cParcelShop2Desc[] descField;
        
        private cParcelShop2Info[] infoField;

        public string FullName { get => $"{name1},{name2},{name3}";  }

        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string name1 {
            get {
                return this.name1Field;
            }
            set {
                this.name1Field = value;
            }
        }

        /// <remarks/>
        public string name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
            }
        }

        /// <remarks/>
        public string name3 {
            get {
                return this.name3Field;
            }
            set {
                this.name3Field = value;
            }
        }

        /// <remarks/>
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        /// <remarks/>
        public string zipcode {
            get {
                return this.zipcodeField;
            }
            set {
                this.zipcodeField = value;
            }
        }

        /// <remarks/>
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        /// <remarks/>
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }

        /// <remarks/>
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }

        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        /// <remarks/>
        public float gps_lati {
            get {
                return this.gps_latiField;
            }
            set {
                this.gps_latiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gps_latiSpecified {
            get {
                return this.gps_latiFieldSpecified;
            }
            set {
                this.gps_latiFieldSpecified = value;
            }
        }

        /// <remarks/>
        public float gps_long {
            get {
                return this.gps_longField;
            }
            set {
                this.gps_longField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gps_longSpecified {
            get {
                return this.gps_longFieldSpecified;
            }
            set {
                this.gps_longFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2OpeningHours[] opening {
            get {
                return this.openingField;
            }
            set {
                this.openingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2Holidays[] holidays {
            get {
                return this.holidaysField;
            }
            set {
                this.holidaysField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2Payment[] payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2Group[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2Service[] services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2Valid[] validity {
            get {
                return this.validityField;
            }
            set {
                this.validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2Desc[] desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2Info[] info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
}
