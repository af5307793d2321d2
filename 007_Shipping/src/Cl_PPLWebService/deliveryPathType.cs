namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class deliveryPathType
    {
        private string endNodeField;

        private string targetingNodeField;

        private string assistantNodeField;

        private string reloadingPointField;

        private string postOfficeField;

        private string deliveryRegionField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string endNode
        {
            get
            {
                return this.endNodeField;
            }
            set
            {
                this.endNodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string targetingNode
        {
            get
            {
                return this.targetingNodeField;
            }
            set
            {
                this.targetingNodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string assistantNode
        {
            get
            {
                return this.assistantNodeField;
            }
            set
            {
                this.assistantNodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reloadingPoint
        {
            get
            {
                return this.reloadingPointField;
            }
            set
            {
                this.reloadingPointField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postOffice
        {
            get
            {
                return this.postOfficeField;
            }
            set
            {
                this.postOfficeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string deliveryRegion
        {
            get
            {
                return this.deliveryRegionField;
            }
            set
            {
                this.deliveryRegionField = value;
            }
        }
    }
}
