/*
 * Extends the XML builder with a bound object of type T, so element and attribute values can come
 * from functions evaluated against that object. New elements attach to the innermost open element,
 * which is the last entry in the inherited vrcElements list, or to the document when none is open.
 * Each new element becomes the open one until EndElement removes it. The wrapper overloads at the
 * end call the base methods and cast the result back, so chained calls keep the generic type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Shipping.Utilities.Xml.Build
{
    internal class Cl_XmlGenericBuilder<T> : Cl_XmlBuilder where T : class
    {
        /// <summary>
        /// The object passed to every expression. The parameterless constructor leaves it null, so
        /// expressions then receive null.
        /// </summary>
        private T vrcObject;

        /// <summary>
        /// Bezparametryczny konstruktor klasy Cl_XmlGenericBuilder.
        /// </summary>
        public Cl_XmlGenericBuilder()
        { }

        /// <summary>
        /// Konstruktor klasy Cl_XmlGenericBuilder.
        /// </summary>
        /// <param name="vrpObject">1 opcjonalny obiekt.</param>
        public Cl_XmlGenericBuilder(T vrpObject)
        {
            this.vrcObject = vrpObject;
        }

        /// <summary>
        /// Metoda dodająca element.
        /// </summary>
        /// <param name="vrpElementName">nazwa elementu.</param>
        /// <param name="vrlExpression">wyrażenie zwracające wartość elementu.</param>
        /// <returns>instancja obiektu klasy.</returns>
        public Cl_XmlGenericBuilder<T> AddElement(string vrpElementName, Func<T, object> vrlExpression)
        {
            // The expression runs immediately, so later changes to the object do not affect
            // elements already built.
            XElement vrlElement = new XElement(vrpElementName, vrlExpression(this.vrcObject));

            if (this.vrcElements.Any())
                this.vrcElements.Last().Add(vrlElement);
            else
                this.vrcDocument.Add(vrlElement);

            this.vrcElements.Add(vrlElement);

            return this;
        }

        /// <summary>
        /// Metoda dodająca atrybut.
        /// </summary>
        /// <param name="vrpAttributeName">nazwa atrybutu.</param>
        /// <param name="vrlExpression">wyrażenie zwracające wartość atrybutu.</param>
        /// <returns></returns>
        public Cl_XmlGenericBuilder<T> AddAttribute(string vrpAttributeName, Func<T, object> vrlExpression)
        {
            // Attributes are not added to vrcElements, so they need no matching EndElement.
            XAttribute vrlAttribute = new XAttribute(vrpAttributeName, vrlExpression(this.vrcObject));

            if (this.vrcElements.Any())
                this.vrcElements.Last().Add(vrlAttribute);
            else
                this.vrcDocument.Add(vrlAttribute);

            return this;
        }

        #region Wysłania metody z drugiej klasy do dziczniczki jest potrzebna w przypadku jeśli zmieniony będzie jej typ definiowany generyczny w dziedzicznice

        public Cl_XmlGenericBuilder<T> AddElement(string vrpElementName)
        {
            // The cast succeeds because the base methods return this, which is this generic
            // builder.
            return (Cl_XmlGenericBuilder<T>)base.AddElement(vrpElementName);
        }

        public Cl_XmlGenericBuilder<T> AddElement(string vrpElementName, object vrpValue)
        {
            return (Cl_XmlGenericBuilder<T>)base.AddElement(vrpElementName, vrpValue);
        }

        public Cl_XmlGenericBuilder<T> AddElements<U>(IEnumerable<U> vrlList, string vrpBlockName, string vrpItemName)
        {
            return (Cl_XmlGenericBuilder<T>)base.AddElements(vrlList, vrpBlockName, vrpItemName);
        }

        public Cl_XmlGenericBuilder<T> AddAttribute(string vrpAttributeName, object vrpValue)
        {
            return (Cl_XmlGenericBuilder<T>)base.AddAttribute(vrpAttributeName, vrpValue);
        }

        /// <summary>
        /// Removes the innermost open element. Calling it with nothing open makes Last throw
        /// InvalidOperationException.
        /// </summary>
        public Cl_XmlGenericBuilder<T> EndElement()
        {
            return (Cl_XmlGenericBuilder<T>)base.EndElement();
        }

        #endregion
    }
}
