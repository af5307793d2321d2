/*
 * Writes the document number text for the given documents and courier into a content tab. It does
 * nothing when the id list is null or when the getter returns null or empty text.
 */
using Shipping.API.CreateShipmentData.DocumentNumber;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Utilities.ShipmentContent.Interface;
using Shipping.View.Interface;
using System.Collections.Generic;

namespace Shipping.Utilities.ShipmentContent
{
    class Cl_ShipmentContentSetter : I_ShipmentContentSetter
    {
        private Cl_DocumentNumberToRewriteGetter vrcDocumentNumberGetter;

        public Cl_ShipmentContentSetter()
        {
            vrcDocumentNumberGetter = new Cl_DocumentNumberToRewriteGetter();
        }

        /// <summary>
        /// vrpDetailTab is not null-checked; it is only dereferenced once a non-empty number has
        /// been obtained.
        /// </summary>
        public void SetShipmentField(I_Content vrpDetailTab, IEnumerable<int> vrpDocumentsIds, ECourierType vrpCourierType)
        {
            if(vrpDocumentsIds == null)
            {
                return;
            }

            string number = vrcDocumentNumberGetter.GetDocumentsNumberToRewrite(vrpCourierType, vrpDocumentsIds);
            if(string.IsNullOrEmpty(number))
            {
                return;
            }

            vrpDetailTab.SetContent(number);
        }
    }    
}
