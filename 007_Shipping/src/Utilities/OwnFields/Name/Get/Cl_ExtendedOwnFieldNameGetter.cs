/*
 * Maps each supported E_DocumentType to the name of an extended own field, with one lookup table
 * per kind of data kept on documents. All tables are static and are filled once, in the static
 * constructor, from values in Cl_Common.ShippingParameters; every instance shares them, and none
 * sees later changes to those parameters. Most getters are a single indexer lookup that returns
 * the stored string. The shipment-template getter instead stores a field id and resolves the name
 * through ClM_ExtendedOwnField on each call. A document type with no entry makes a getter throw
 * KeyNotFoundException rather than return an empty name.
 */
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using Shipping.Utilities.OwnFields.Name.Get.Interface;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.SystemInterfaces.Document;
using ShippingCommon;
using System.Collections.Generic;

namespace Shipping.Utilities.OwnFields.Name.Get
{
    public class Cl_ExtendedOwnFieldNameGetter : I_ExtendedOwnFieldNameGetter
    {
        /// <summary>
        /// Each table is keyed by document type and holds the parameter value read when the type
        /// was initialized. The readonly modifier fixes only the reference; the contents stay
        /// unchanged after the static constructor because nothing else in the class writes to them.
        /// </summary>
        private static readonly Dictionary<E_DocumentType, string> vrsInPostAllegroTransactionIdOwnFieldNameDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsInPostAllegroUserIdOwnFieldNameDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsInPostBoxMachineOwnFieldNameDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsInPostDeafoultBoxMachineOwnFieldNameDictionary;
        /// <summary>
        /// Unlike its neighbours, this table holds an int field id rather than a name;
        /// ShipmentTemplateOwnFieldNameGet turns the id into a name when it is asked.
        /// </summary>
        private static readonly Dictionary<E_DocumentType, int> vrsShipmentTemplateOwnFieldNameDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsAllegroEmailOwnFieldNameDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsBaseLinkerOrderIdOwnFieldNameDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsAllegroOrderIdOwnFieldNameDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsAllegroAccountIdOwnFieldNameDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsRuchDefaultBoxMachineOwnFieldDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsGLSDeliveryPointOwnFieldDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsPPLDeliveryPointOwnFieldDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsCZLDeliveryPointOwnFieldDictionary;
        private static readonly Dictionary<E_DocumentType, string> vrsAllegroDeliveryPointOwnFieldDictionary;

        /// <summary>
        /// Runs once, before the first use of the type. Dictionary.Add throws ArgumentException on
        /// a repeated key, and any exception here surfaces as TypeInitializationException and
        /// leaves the type unusable. A new entry must therefore use a document type not already in
        /// that table.
        /// </summary>
        static Cl_ExtendedOwnFieldNameGetter()
        {
            // Covers four document types. InternalMovement has no entry, so
            // InPostAllegroTransactionIdOwnFieldNameGet throws KeyNotFoundException for it.
            vrsInPostAllegroTransactionIdOwnFieldNameDictionary = new Dictionary<E_DocumentType, string>();
            vrsInPostAllegroTransactionIdOwnFieldNameDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.InPostAllegroTransactionIdOwnFieldSI);
            vrsInPostAllegroTransactionIdOwnFieldNameDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.InPostAllegroTransactionIdOwnFieldWS);
            vrsInPostAllegroTransactionIdOwnFieldNameDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.InPostAllegroTransactionIdOwnFieldSR);
            vrsInPostAllegroTransactionIdOwnFieldNameDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.InPostAllegroTransactionIdOwnFieldSO);

            // Same four keys as the transaction-id table, again without InternalMovement, so
            // InPostAllegroUserIdOwnFieldNameGet fails for that type.
            vrsInPostAllegroUserIdOwnFieldNameDictionary = new Dictionary<E_DocumentType, string>();
            vrsInPostAllegroUserIdOwnFieldNameDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.InPostAllegroUserIdOwnFieldSI);
            vrsInPostAllegroUserIdOwnFieldNameDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.InPostAllegroUserIdOwnFieldWS);
            vrsInPostAllegroUserIdOwnFieldNameDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.InPostAllegroUserIdOwnFieldSR);
            vrsInPostAllegroUserIdOwnFieldNameDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.InPostAllegroUserIdOwnFieldSO);

            // Four keys and no InternalMovement, so AllegroEmailOwnFieldNameGet fails for internal
            // movements.
            vrsAllegroEmailOwnFieldNameDictionary = new Dictionary<E_DocumentType, string>();
            vrsAllegroEmailOwnFieldNameDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.AllegroEmailOwnFieldSI);
            vrsAllegroEmailOwnFieldNameDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.AllegroEmailOwnFieldWS);
            vrsAllegroEmailOwnFieldNameDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.AllegroEmailOwnFieldSR);
            vrsAllegroEmailOwnFieldNameDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.AllegroEmailOwnFieldSO);

            // Five keys, InternalMovement included; read by
            // InPostAlternativeBoxMachineOwnFieldNameGet.
            vrsInPostBoxMachineOwnFieldNameDictionary = new Dictionary<E_DocumentType, string>();
            vrsInPostBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldSI);
            vrsInPostBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldWS);
            vrsInPostBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldBoS);
            vrsInPostBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldSO);
            vrsInPostBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldMM);

            // Five keys, the same as the table above but filled from the default box machine
            // parameters; read by InPostDeafoultBoxMachineOwnFieldNameGet.
            vrsInPostDeafoultBoxMachineOwnFieldNameDictionary = new Dictionary<E_DocumentType, string>();
            vrsInPostDeafoultBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldSI);
            vrsInPostDeafoultBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldWS);
            vrsInPostDeafoultBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldBoS);
            vrsInPostDeafoultBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldSO);
            vrsInPostDeafoultBoxMachineOwnFieldNameDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldMM);

            // Values are int ids from the TemplateOwnFieldOn parameters. With five keys, a
            // template name can be requested for any of the five listed document types.
            vrsShipmentTemplateOwnFieldNameDictionary = new Dictionary<E_DocumentType, int>();
            vrsShipmentTemplateOwnFieldNameDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.TemplateOwnFieldOnSI);
            vrsShipmentTemplateOwnFieldNameDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.TemplateOwnFieldOnWS);
            vrsShipmentTemplateOwnFieldNameDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.TemplateOwnFieldOnBoS);
            vrsShipmentTemplateOwnFieldNameDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.TemplateOwnFieldOnSO);
            vrsShipmentTemplateOwnFieldNameDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.TemplateOwnFieldOnMM);

            // Five keys; read only by BaseLinkerOrderIdOwnFieldNameGet.
            vrsBaseLinkerOrderIdOwnFieldNameDictionary = new Dictionary<E_DocumentType, string>();
            vrsBaseLinkerOrderIdOwnFieldNameDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldSI);
            vrsBaseLinkerOrderIdOwnFieldNameDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldWS);
            vrsBaseLinkerOrderIdOwnFieldNameDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldRE);
            vrsBaseLinkerOrderIdOwnFieldNameDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldSO);
            vrsBaseLinkerOrderIdOwnFieldNameDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.BaseLinkerOrderIdentifierOwnFieldMM);

            // Five keys; read only by AllegroOrderIdOwnFieldNameGet.
            vrsAllegroOrderIdOwnFieldNameDictionary = new Dictionary<E_DocumentType, string>();
            vrsAllegroOrderIdOwnFieldNameDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.AllegroOneOrderIdOwnFieldNameFS);
            vrsAllegroOrderIdOwnFieldNameDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.AllegroOneOrderIdOwnFieldNameWZ);
            vrsAllegroOrderIdOwnFieldNameDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.AllegroOneOrderIdOwnFieldNamePA);
            vrsAllegroOrderIdOwnFieldNameDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.AllegroOneOrderIdOwnFieldNameZK);
            vrsAllegroOrderIdOwnFieldNameDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.AllegroOneOrderIdOwnFieldNameMM);

            // Five keys; read only by AllegroAccountIdOwnFieldNameGet.
            vrsAllegroAccountIdOwnFieldNameDictionary = new Dictionary<E_DocumentType, string>();
            vrsAllegroAccountIdOwnFieldNameDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.AllegroClientIdOwnFieldFS);
            vrsAllegroAccountIdOwnFieldNameDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.AllegroClientIdOwnFieldWZ);
            vrsAllegroAccountIdOwnFieldNameDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.AllegroClientIdOwnFieldPA);
            vrsAllegroAccountIdOwnFieldNameDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.AllegroClientIdOwnFieldZK);
            vrsAllegroAccountIdOwnFieldNameDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.AllegroClientIdOwnFieldMM);


            // Back to four keys. InternalMovement is absent here, so
            // RuchDefaultBoxMachineOwnFieldNameGet throws for it while the later delivery-point
            // getters do not.
            vrsRuchDefaultBoxMachineOwnFieldDictionary = new Dictionary<E_DocumentType, string>();
            vrsRuchDefaultBoxMachineOwnFieldDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSI);
            vrsRuchDefaultBoxMachineOwnFieldDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointWS);
            vrsRuchDefaultBoxMachineOwnFieldDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSR);
            vrsRuchDefaultBoxMachineOwnFieldDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSO);

            // Five keys; GLSDefaultBoxMachineOwnFieldNameGet is the getter that reads this table.
            vrsGLSDeliveryPointOwnFieldDictionary = new Dictionary<E_DocumentType, string>();
            vrsGLSDeliveryPointOwnFieldDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameSI);
            vrsGLSDeliveryPointOwnFieldDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameWS);
            vrsGLSDeliveryPointOwnFieldDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameSR);
            vrsGLSDeliveryPointOwnFieldDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameSO);
            vrsGLSDeliveryPointOwnFieldDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.GLSParcelShopOwnFieldNameMM);

            // Five keys; read by PPLDefaultBoxMachineOwnFieldNameGet.
            vrsPPLDeliveryPointOwnFieldDictionary = new Dictionary<E_DocumentType, string>();
            vrsPPLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameFS);
            vrsPPLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameWZ);
            vrsPPLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNamePA);
            vrsPPLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameZK);
            vrsPPLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameMM);

            // Five keys; read by CZLDefaultBoxMachineOwnFieldNameGet.
            vrsCZLDeliveryPointOwnFieldDictionary = new Dictionary<E_DocumentType, string>();
            vrsCZLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.CZLFSPointOwnField);
            vrsCZLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.CZLWZPointOwnField);
            vrsCZLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.CZLPAPointOwnField);
            vrsCZLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.CZLZKPointOwnField);
            vrsCZLDeliveryPointOwnFieldDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.CZLMMPointOwnField);

            // Five keys; read by AllegroDefaultBoxMachineOwnFieldNameGet.
            vrsAllegroDeliveryPointOwnFieldDictionary = new Dictionary<E_DocumentType, string>();
            vrsAllegroDeliveryPointOwnFieldDictionary.Add(E_DocumentType.DeliveryNote, Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldFS);
            vrsAllegroDeliveryPointOwnFieldDictionary.Add(E_DocumentType.Sale, Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldWZ);
            vrsAllegroDeliveryPointOwnFieldDictionary.Add(E_DocumentType.ReturnDelivery, Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldPA);
            vrsAllegroDeliveryPointOwnFieldDictionary.Add(E_DocumentType.CustomerOrder, Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldZK);
            vrsAllegroDeliveryPointOwnFieldDictionary.Add(E_DocumentType.InternalMovement, Cl_Common.ShippingParameters.AllegroOneReceivingPointOwnFieldMM);


        }

        /// <summary>
        /// Returns the stored entry unchanged, which is null or empty if the parameter was. The
        /// indexer throws KeyNotFoundException for an unmapped type. For example, InternalMovement
        /// fails here while Sale yields InPostAllegroTransactionIdOwnFieldWS.
        /// </summary>
        public string InPostAllegroTransactionIdOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            string vrlResult = string.Empty;

            vrlResult = vrsInPostAllegroTransactionIdOwnFieldNameDictionary[vrpDocumentType];

            return vrlResult;
        }

        /// <summary>
        /// A plain lookup in the user-id table; it throws for InternalMovement and for any other
        /// type outside the four keys.
        /// </summary>
        public string InPostAllegroUserIdOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            string vrlResult = string.Empty;

            vrlResult = vrsInPostAllegroUserIdOwnFieldNameDictionary[vrpDocumentType];

            return vrlResult;
        }

        /// <summary>
        /// A plain lookup in the e-mail table; with only four keys, InternalMovement throws
        /// KeyNotFoundException.
        /// </summary>
        public string AllegroEmailOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            string vrlResult = string.Empty;

            vrlResult = vrsAllegroEmailOwnFieldNameDictionary[vrpDocumentType];

            return vrlResult;
        }

        /// <summary>
        /// Looks up vrsInPostBoxMachineOwnFieldNameDictionary. The ReturnDelivery entry comes from
        /// the BoS parameter, so the parameter chosen depends on the key rather than on any naming
        /// pattern.
        /// </summary>
        public string InPostAlternativeBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            string vrlResult = string.Empty;

            vrlResult = vrsInPostBoxMachineOwnFieldNameDictionary[vrpDocumentType];

            return vrlResult;
        }

        /// <summary>
        /// Looks up the default box machine table. Like the alternative box machine table, it
        /// accepts InternalMovement.
        /// </summary>
        public string InPostDeafoultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            string vrlResult = string.Empty;

            vrlResult = vrsInPostDeafoultBoxMachineOwnFieldNameDictionary[vrpDocumentType];

            return vrlResult;
        }

        /// <summary>
        /// Works in two steps. The document type selects an int id, and then the extended field
        /// with that id is fetched for object type Customer and field type Invalid, and its Name is
        /// returned. For Sale, the id is TemplateOwnFieldOnWS.
        /// Cl_ShipmentTemplateOwnFieldDataGetter treats a null or empty result as no template
        /// chosen.
        /// </summary>
        public string ShipmentTemplateOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            var vrlOwnFieldId = vrsShipmentTemplateOwnFieldNameDictionary[vrpDocumentType];

            // A new ClM_ExtendedOwnField is created on every call, so this method caches nothing
            // between lookups, and each call repeats the fetch.
            return new ClM_ExtendedOwnField().ExtendedFieldGet(vrlOwnFieldId, E_ExtendedOwnFieldObjectType.Customer, E_ExtendedOwnFieldType.Invalid).Name;
        }

        /// <summary>
        /// A plain lookup in the order-identifier table, which includes InternalMovement. The
        /// string.Empty start value is always replaced by the lookup or bypassed when the lookup
        /// throws.
        /// </summary>
        public string BaseLinkerOrderIdOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            string vrlResult = string.Empty;

            vrlResult = vrsBaseLinkerOrderIdOwnFieldNameDictionary[vrpDocumentType];

            return vrlResult;
        }

        /// <summary>
        /// Returns the account-id table entry directly; it throws KeyNotFoundException for types
        /// outside the five keys.
        /// </summary>
        public string AllegroAccountIdOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            return vrsAllegroAccountIdOwnFieldNameDictionary[vrpDocumentType];
        }

        /// <summary>
        /// Returns the order-id table entry directly; it throws for unmapped types.
        /// </summary>
        public string AllegroOrderIdOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            return vrsAllegroOrderIdOwnFieldNameDictionary[vrpDocumentType];
        }

        /// <summary>
        /// Reads the Ruch table, which has only four keys, so InternalMovement throws here.
        /// </summary>
        public string RuchDefaultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            return vrsRuchDefaultBoxMachineOwnFieldDictionary[vrpDocumentType];
        }

        /// <summary>
        /// Reads vrsGLSDeliveryPointOwnFieldDictionary, so the result comes from the
        /// GLSParcelShopOwnFieldName parameters.
        /// </summary>
        public string GLSDefaultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            return vrsGLSDeliveryPointOwnFieldDictionary[vrpDocumentType];
        }

        /// <summary>
        /// Reads vrsPPLDeliveryPointOwnFieldDictionary, filled from the
        /// PPLDeliveryPointOwnFieldName parameters.
        /// </summary>
        public string PPLDefaultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            return vrsPPLDeliveryPointOwnFieldDictionary[vrpDocumentType];
        }

        /// <summary>
        /// Reads vrsCZLDeliveryPointOwnFieldDictionary, filled from the CZL point parameters; all
        /// five types are mapped.
        /// </summary>
        public string CZLDefaultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            return vrsCZLDeliveryPointOwnFieldDictionary[vrpDocumentType];
        }

        /// <summary>
        /// Reads vrsAllegroDeliveryPointOwnFieldDictionary, filled from the
        /// AllegroOneReceivingPointOwnField parameters; all five types are mapped.
        /// </summary>
        public string AllegroDefaultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType)
        {
            return vrsAllegroDeliveryPointOwnFieldDictionary[vrpDocumentType];
        }
    }
}
