using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Shipping.Utilities.Xml.Build
{
    /// <summary>
    /// Fluent XML builder; vrcElements is a stack whose last entry is the current parent, and each
    /// Add call pushes onto it until EndElement pops it.
    /// </summary>
    internal class Cl_XmlBuilder
    {
        protected XDocument vrcDocument;
        protected List<XElement> vrcElements; // umożliwia utworzenie drzewa elementów i podelementów Xml Element.

        /// <summary>
        /// Konstruktor klasy Cl_XmlBuilder.
        /// </summary>
        public Cl_XmlBuilder()
        {
            this.vrcDocument = new XDocument();
            this.vrcElements = new List<XElement>();
        }

        /// <summary>
        /// Metoda dodająca element.
        /// </summary>
        /// <param name="vrpElementName">nazwa elementu.</param>
        /// <returns>instancja obiektu klasy.</returns>
        public Cl_XmlBuilder AddElement(string vrpElementName)
        {
            XElement vrlElement = new XElement(vrpElementName);

            // With no open element the new one becomes the document root; XDocument allows only
            // one root element.
            if (this.vrcElements.Any())
                this.vrcElements.Last().Add(vrlElement);
            else
                this.vrcDocument.Add(vrlElement);

            this.vrcElements.Add(vrlElement);

            return this;
        }

        /// <summary>
        /// Metoda dodająca element.
        /// </summary>
        /// <param name="vrpElementName">nazwa elementu.</param>
        /// <param name="vrpValue">obiekt.</param>
        /// <returns>instancja obiektu klasy.</returns>
        public virtual Cl_XmlBuilder AddElement(string vrpElementName, object vrpValue)
        {
            XElement vrlElement = new XElement(vrpElementName, vrpValue);

            if (this.vrcElements.Any())
                this.vrcElements.Last().Add(vrlElement);
            else
                this.vrcDocument.Add(vrlElement);

            this.vrcElements.Add(vrlElement);

            return this;
        }

        /// <summary>
        /// Metoda dodająca listę elementów.
        /// </summary>
        /// <typeparam name="U">obiekt.</typeparam>
        /// <param name="vrlList">lista elementów do dodania.</param>
        /// <param name="vrpBlockName">nazwa bloku elemetnów.</param>
        /// <param name="vrpItemName">nazwa pojedynczego elementu.</param>
        /// <returns>instancja obiektu klasy.</returns>
        public virtual Cl_XmlBuilder AddElements<U>(IEnumerable<U> vrlList, string vrpBlockName, string vrpItemName)
        {
            // The block element holds one child per list item, and stays open as the current
            // parent until EndElement is called.
            XElement vrlElements;

            if (this.vrcElements.Any())
            {
                vrlElements = new XElement(vrpBlockName, vrlList.Select(y => AddElementList(vrpItemName, y)));
                this.vrcElements.Last().Add(vrlElements);
            }
            else
            {
                vrlElements = new XElement(vrpBlockName, vrlList.Select(y => AddElementList(vrpItemName, y)));
                this.vrcDocument.Add(vrlElements);
            }

            this.vrcElements.Add(vrlElements);

            return this;
        }

        /// <summary>
        /// Metoda dodająca atrybut.
        /// </summary>
        /// <param name="vrpAttributeName">nazwa atrybuty.</param>
        /// <param name="vrpValue">wartość.</param>
        /// <returns>instancja obiektu klasy.</returns>
        public virtual Cl_XmlBuilder AddAttribute(string vrpAttributeName, object vrpValue)
        {
            XAttribute vrlAttribute = new XAttribute(vrpAttributeName, vrpValue);

            // With no open element the attribute goes onto the document itself, which XDocument
            // rejects.
            if (this.vrcElements.Any())
                this.vrcElements.Last().Add(vrlAttribute);
            else
                this.vrcDocument.Add(vrlAttribute);

            return this;
        }

        /// <summary>
        /// Metoda kończąca dodawanie elementów poprzez usunięcię ostatniego.
        /// </summary>
        /// <returns>instancja obiektu klasy.</returns>
        public virtual Cl_XmlBuilder EndElement()
        {
            // Removes the last open element so the parent becomes current again; with nothing open
            // Last() throws.
            this.vrcElements.Remove(this.vrcElements.Last());

            return this;
        }

        /// <summary>
        /// Metoda dodająca pojedynczy element.
        /// </summary>
        /// <typeparam name="U">wartość.</typeparam>
        /// <param name="vrpItemName">nazwa elementu.</param>
        /// <param name="vrlValue">obiekt.</param>
        /// <returns>element.</returns>
        protected virtual XElement AddElementList<U>(string vrpItemName, U vrlValue)
        {
            // Each public property becomes a child element named after it; a null item throws on
            // GetType.
            var vrlProperties = vrlValue.GetType().GetProperties().ToList();
            var vrlElements = new XElement(vrpItemName);
            foreach (var vrlProperty in vrlProperties)
            {
                vrlElements.Add(new XElement(vrlProperty.Name, vrlProperty.GetValue(vrlValue))); 
            } 
            return vrlElements;
        }

        /// <summary>
        /// Właściwość zwracająca dokument XML'a.
        /// </summary>
        public XDocument XmlDocument
        {
            get { return this.vrcDocument; }
        }
    }
}
