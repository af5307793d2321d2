namespace Shipping.Cl_RuchWebService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public partial class PwrResponseOfListOfPointPwR {
        public int Err { get; set; }
        public string ErrDes { get; set; }
        public PointPwR[] Data { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public partial class PointPwR {
        public string DestinationCode { get; set; }
        public string City { get; set; }
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string Province { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string Location { get; set; }
        public string OpeningHours { get; set; }
        public string PointType { get; set; }
        public int PSD { get; set; }
        public bool CashOnDelivery { get; set; }
        public bool Available { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public partial class LabelBundle {
        public string Err { get; set; }
        public byte[] Label { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public partial class ApiStatus {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public partial class BusinessPack {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public partial class BusinessPackAllegro {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public partial class PwrResponseOfString {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public partial class PwrResponseOfListOfPackagesToBeReturned {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public enum FormatPliku {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://91.242.220.103/WebServicePwR")]
    public enum FormatPliku3 {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
}
