/*
 * Defines the issue-management settings for one program id on top of Cl_ParameterBase. Init
 * registers each key with a default value and a scope, and the class then exposes those keys
 * through typed properties. The group properties, such as Main and AddionalParameters, each build
 * a new wrapper around this same object on every access, so the wrappers work on the values held
 * here rather than on copies. The printer properties and the remaining flags read keys through the
 * indexer and convert the stored object with Convert. SaveParameters checks one rule between two
 * Main settings before handing off to the base save.
 */
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Utilities;
using IssueManagementAPI.Components.Parameters.Groups;
using IssueManagementAPI.Components.WarrantyCard;
using System;

namespace IssueManagementAPI.Components.Parameters
{
    /// <summary>
    /// One object serves both the issue-management and the warranty-card interfaces, so code
    /// holding either interface works on the same stored values.
    /// </summary>
    public class Cl_IssueManagementParameters : Cl_ParameterBase, I_IssueManagementParameters, I_WarrantyCardParameters
    {
        /// <summary>
        /// Copy of the constructor's program id, kept only so GetProgramId can return it; nothing
        /// changes it after construction.
        /// </summary>
        private int vrcProgramId;
        /// <summary>
        /// The same id is handed to the base constructor and stored locally.
        /// </summary>
        public Cl_IssueManagementParameters(int vrpProgramId) : base(vrpProgramId)
        {
            vrcProgramId = vrpProgramId;
        }

        /// <summary>
        /// Registers each key with a default and a scope. InitParam is used for keys with a ready
        /// value, and InitAllowNullParam for keys whose value may be null, such as the flag keys
        /// below that start as null.
        /// </summary>
        protected override void Init()
        {
            InitParam("pa_CallStorageEffect", false, E_DefaultValueType.Global);

            // This is the only key registered through InitParamWithDescription, which takes the
            // description text before the default value of false.
            InitParamWithDescription("pa_SkipReservationsIfProductsLack", "Określa czy pomijać rezerwacje, jeśli wystąpią braki towaru podczas tworzenia dokumentu końcowego", false, E_DefaultValueType.Global);

            //Globalne
            InitParam("pa_OwnFieldChecked", "00000000", E_DefaultValueType.Global);
            // These on/off switches start as false, except pa_SetAsProduct, which starts as true.
            InitParam("pa_AutoSave", false, E_DefaultValueType.Global);
            InitParam("pa_BlockCrossScan", false, E_DefaultValueType.Global);
            InitParam("pa_GroupSameProducts", false, E_DefaultValueType.Global);
            InitParam("pa_SetAsProduct", true, E_DefaultValueType.Global);

            //Integracja
            InitAllowNullParam("pa_CompletedExtendedFieldFS", "0", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CompletedExtendedFieldWT", "0", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CompletedDateExtendedFieldFS", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_CompletedDateExtendedFieldWZ", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_SalesInvoiceDepositFinalOwnFieldPerson", "Pole własne osoby kompletującej FSzk", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SalesInvoiceDepositFinalOwnFieldDate", "Pole własne daty kompletacji", E_DefaultValueType.Global);
            InitParam("pa_SaveIncompleteCompletion", false, E_DefaultValueType.Global);
            InitParam("pa_CheckScanningOrder", false, E_DefaultValueType.Global);

            //Etykieta dodatkowa
            InitAllowNullParam("pa_Prefix", string.Empty, E_DefaultValueType.Global);
            // The default suffix is a single carriage return character, while the prefix above
            // starts as an empty string.
            InitAllowNullParam("pa_Sufix", "\r", E_DefaultValueType.Global);

            //Centrum zleceń
            InitAllowNullParam("pa_CompletedExtendedFieldsZK", "0", E_DefaultValueType.Global);
            InitAllowNullParam("pa_CompletedDateExtendedFieldsZK", null, E_DefaultValueType.Global);
            InitParam("pa_ActionAfterCompletionSO", 1, E_DefaultValueType.Global);

            //Wydrukowanie
            InitParam("pa_ShowPrint", false, E_DefaultValueType.Global);
            InitParam("pa_PrintDescFromProduct", false, E_DefaultValueType.Global);
            InitParam("pa_PrintShowBarcode", false, E_DefaultValueType.Global);
            InitParam("pa_PrintShowLocalization", false, E_DefaultValueType.Global);
            InitParam("pa_PrintShowService", false, E_DefaultValueType.Global);
            // This is the only print switch in the group that starts as on.
            InitParam("pa_AutoPrintEndDocument", true, E_DefaultValueType.Global);

            //Zakończenie / Tworzenie dokumentów
            InitAllowNullParam("pa_CreateDocumentOwnField", "", E_DefaultValueType.Global);
            // Four flag keys follow for each document kind: to completion, completing, rejected
            // and finished. All start as null. Cl_AddionalParameters reads them back as int?, so
            // null there means no flag is set. Its SO properties use these first four keys, which
            // carry no prefix.
            InitAllowNullParam("pa_ToCompletionFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_CompletingFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_RejectedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_FinishedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_SIToCompletionFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_SICompletingFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_SIRejectedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_SIFinishedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_WSToCompletionFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_WSCompletingFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_WSRejectedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_WSFinishedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_BillOfSaleToCompletionFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_BillOfSaleCompletingFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_BillOfSaleRejectedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_BillOfSaleFinishedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_WTToCompletionFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_WTCompletingFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_WTRejectedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_WTFinishedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GINToCompletionFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GINCompletingFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GINRejectedFlag", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_GINFinishedFlag", null, E_DefaultValueType.Global);
            // Cl_AddionalParameters.ChangeFlagOnParentOrChildDocument reads and writes this
            // boolean.
            InitParam("pa_ChangeFlagOnParentOrChildDocument", false, E_DefaultValueType.Global);
            InitParam("pa_CreateShipment", false, E_DefaultValueType.Global);
            InitParam("pa_HandleVirtualProductSet", false, E_DefaultValueType.Global);

            //Karty gwarancyjne
            InitParam("pa_HandleWarrantyCards", false, E_DefaultValueType.Global);

            //Numery seryjne
            InitParam("pa_HandleSerialNumbers", false, E_DefaultValueType.Global);
            InitAllowNullParam("pa_ProductSerialNumberExtendedField", null, E_DefaultValueType.Global);
            InitParam("pa_RepeatSerialNumbers", false, E_DefaultValueType.Global);

            #region Parametry stene

            // The visibility switches for the main document kinds start as on. The realized and
            // advance order switches below start as off.
            InitParam("pa_ShowSalesInvoice", true, E_DefaultValueType.Global);
            InitParam("pa_ShowWarehouseShipment", true, E_DefaultValueType.Global);
            InitParam("pa_ShowAutomaticWarehouseShipment", true, E_DefaultValueType.Global);
            InitParam("pa_ShowSalesOrder", true, E_DefaultValueType.Global);
            InitParam("pa_ShowBillOfSale", true, E_DefaultValueType.Global);
            InitParam("pa_ShowWT", true, E_DefaultValueType.Global);
            InitParam("pa_ShowGIN", true, E_DefaultValueType.Global);

            InitParam("pa_ShowRealizedSO", false, E_DefaultValueType.Global);

            InitParam("pa_ShowAdvanceSalesOrder", false, E_DefaultValueType.Global);

            #endregion

            InitParam("pa_DontShowMessageAfterCompletation", false, E_DefaultValueType.Global);

            //Atrybuty
            InitAllowNullParam("pa_ProductAttribute", null, E_DefaultValueType.Global);
            InitAllowNullParam("pa_ProductIgnoreAttribute", null, E_DefaultValueType.Global);

            InitParam("pa_Multiscanning", false, E_DefaultValueType.Global);

            // Starts as null. ExtendedFieldQuantityWarrantyCards keeps that null instead of
            // turning it into 0.
            InitAllowNullParam("pa_ExtendedFieldQuantityWarrantyCards", null, E_DefaultValueType.Global);

            // This InitParam overload takes the description as the last argument, after the scope.
            // InitParamWithDescription above takes it before the default.
            InitParam("pa_SaveIncompleteSO", false, E_DefaultValueType.Global, "Określa czy będzie możliwe zapisywanie dokumentu ZK który nie został w całości skompletowany");
            InitParam("pa_SaveIncompleteConditionSO", 0, E_DefaultValueType.Global, "Określa sposób w jaki będzie określane to czy dokument ZK może zostać zapisany w przypadku gdy nie będzie w całości skompletowany");
            InitAllowNullParam("pa_SaveIncompleteSOConditionFlag",  "Określa jaką flagę powinien mieć dokument ZK jeżeli chcemy go zapisać pomimo niezakończenia kompletacji", E_DefaultValueType.Global);

            InitParam("pa_GenerateDifferentialSalesOrder", false, E_DefaultValueType.Global, "Określa czy możliwe będzie tworzenie dokumentów różnicowych");
            InitParam("pa_GenerateDifferentialSalesOrderCondition", 0, E_DefaultValueType.Global, "Określa sposób w jaki będzie określane to czy dla dokumentu ZK będzie mógł być stworzony dokument różnicowy");
            InitAllowNullParam("pa_GenerateDifferentialSalesOrderConditionFlag", "Określa jaką flagę powinien mieć dokument ZK jeżeli chcemy stworzyć dokument różnicowy", E_DefaultValueType.Global);

            InitAllowNullParam("pa_CompleteDocumentOnlyWithFlag", "Określa czy w oknie kompletacji będą widoczne tylko dokumenty z ustawioną flagą do kompletacji", E_DefaultValueType.Global);

            InitAllowNullParam("pa_Multiscanning", "Pozwalaj na ręczne zatwierdzanie produktów", E_DefaultValueType.Global);
            InitAllowNullParam("pa_UseCollector", "Określa czy kompletacja jest realizowana za pomocą kolektorów", E_DefaultValueType.Global);
            InitAllowNullParam("pa_ShowLineDescriptionDuringCompletion", "Określa czy podczas kompletacji pokazywać opis pozycji", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AllowCompletionInRealNumbers", "Określa czy podczas kompletacji można używać liczb rzeczywistych", E_DefaultValueType.Global);

            InitAllowNullParam("pa_SalesOrderAddressOwnField", "Nazwa pola własnego dla ZK", E_DefaultValueType.Global);
            InitAllowNullParam("pa_SalesInvoiceAddressOwnField", "Nazwa pola własnego dla FS", E_DefaultValueType.Global);
            InitAllowNullParam("pa_WarehouseShipmentAddressOwnField", "Nazwa pola własnego dla WZ", E_DefaultValueType.Global);
            InitAllowNullParam("pa_ReceiptAddressOwnField", "Nazwa pola własnego dla PA", E_DefaultValueType.Global);
            InitAllowNullParam("pa_AdditionalAddresses", "Określa czy są wykorzystywane adresy dodatkowe", E_DefaultValueType.Global);            
            InitAllowNullParam("pa_AddressPriority", "Określa priorytet adresu", E_DefaultValueType.Global);          
            
            //Wydruk/ Wybór drukarki
            InitAllowNullParam("pa_PrinterType", "Wybór drukarki systemowej lub podanej przez użytkownika dla dokumentów", E_DefaultValueType.Global);
            // These two keys use E_DefaultValueType.Workstation, while every other key here uses
            // Global. The printer choice keys are the only ones registered that way.
            InitAllowNullParam("pa_WorkstationPrinter", "Wybór drukarki która będzie wykorzystywana na danym stanowisku", E_DefaultValueType.Workstation);
            InitAllowNullParam("pa_IsPrinterWorkstation", "Umożliwienie wyboru drukarki używanej na danym stanowisku dla dokumentów", E_DefaultValueType.Workstation);
            InitAllowNullParam("pa_DefaultPrinter", "Nazwa domyślnej drukarki do drukowania dokumentów", E_DefaultValueType.Global);

            InitAllowNullParam("pa_BlockDocumentAfterCompletation", "Określa czy blokować dokument po zakończeniu kompletacji", E_DefaultValueType.Global);
        }

        /// <summary>
        /// The scan-order rule is checked first, and then the base save runs. If CheckScanningOrder
        /// is on and BlockCrossScan is off, an InvalidOperationException is thrown and nothing is
        /// saved.
        /// </summary>
        public override void SaveParameters()
        {
            if (Main.CheckScanningOrder && !Main.BlockCrossScan)
            {
                throw new InvalidOperationException("Jeśli zachowujemy kolejność skanowania, konieczne jest także zaznaczenie opcji blokowania możliwości przekroczenia ilości zeskanowanej towaru.");
            }

            base.SaveParameters();
        }

        /// <summary>
        /// Every access builds a new Cl_MainParameters around this object. Nothing is cached, so
        /// keeping one wrapper and asking again both give views built on the same object.
        /// </summary>
        public I_MainParameters Main
        {
            get
            {
                return new Cl_MainParameters(this);
            }
        }

        /// <summary>
        /// Follows the same pattern as Main: each access returns a fresh wrapper over this object.
        /// </summary>
        public I_AddionalBarcodesParameters AddionalBarcodes
        {
            get
            {
                return new Cl_AddionalBarcodesParameters(this);
            }
        }

        /// <summary>
        /// Returns the concrete class rather than an interface, as AddionalParameters and
        /// SerialNumbersParameters also do.
        /// </summary>
        public Cl_PrintParameters PrintParameters
        {
            get
            {
                return new Cl_PrintParameters(this);
            }
        }

        /// <summary>
        /// Each access creates a new Cl_DocumentsParameters bound to this object.
        /// </summary>
        public I_DocumentsParameters DocumentsParameters
        {
            get
            {
                return new Cl_DocumentsParameters(this);
            }
        }

        /// <summary>
        /// Wraps the document-flag keys registered in Init. Cl_AddionalParameters turns their null
        /// defaults into null int? values.
        /// </summary>
        public Cl_AddionalParameters AddionalParameters
        {
            get
            {
                return new Cl_AddionalParameters(this);
            }
        }

        /// <summary>
        /// Each access creates a new Cl_IntegrationParameters bound to this object.
        /// </summary>
        public I_IntegrationParameters IntegrationParameters
        {
            get
            {
                return new Cl_IntegrationParameters(this);
            }
        }

        /// <summary>
        /// Each access creates a new Cl_SerialNumbersParameters bound to this object.
        /// </summary>
        public Cl_SerialNumbersParameters SerialNumbersParameters
        { 
            get 
            {
                return new Cl_SerialNumbersParameters(this);
            } 
        }

        /// <summary>
        /// Convert.ToInt32 reads a null value as 0 and a stored string such as "2" as 2. A
        /// non-numeric string throws FormatException. The setter stores the int as given, with no
        /// conversion.
        /// </summary>
        public int PrinterType
        {
            get
            {
                return Convert.ToInt32(this["pa_PrinterType"]);
            }
            set
            {
                this["pa_PrinterType"] = value;
            }
        }
        /// <summary>
        /// Convert.ToString turns a null value into an empty string, so an unset printer and an
        /// empty name read the same.
        /// </summary>
        public string WorkstationPrinter
        {
            get
            {
                return Convert.ToString(this["pa_WorkstationPrinter"]);
            }
            set {
                this["pa_WorkstationPrinter"] = value;
            }
        }
        
        /// <summary>
        /// Convert.ToBoolean reads null as false and accepts "True" or "False" strings. Any other
        /// string throws FormatException.
        /// </summary>
        public bool IsPrinterWorkstation
        {
            get
            {
                return Convert.ToBoolean(this["pa_IsPrinterWorkstation"]);
            }
            set
            {
                this["pa_IsPrinterWorkstation"] = value;
            }
        }

        /// <summary>
        /// Uses the same conversion as WorkstationPrinter, but this key is registered with Global
        /// scope instead of Workstation.
        /// </summary>
        public string DefaultPrinter
        {
            get
            {
                return Convert.ToString(this["pa_DefaultPrinter"]);
            }
            set
            {
                this["pa_DefaultPrinter"] = value;
            }
        }

        /// <summary>
        /// This property is read-only. Unlike PrinterType, an unset key gives null rather than 0,
        /// and a stored "12" gives 12. The key is read twice: once for the null test and once for
        /// the conversion.
        /// </summary>
        public int? ExtendedFieldQuantityWarrantyCards 
        { 
            get
            {
                if(this["pa_ExtendedFieldQuantityWarrantyCards"] == null)
                {
                    return null;
                }

                return Convert.ToInt32(this["pa_ExtendedFieldQuantityWarrantyCards"]);
            }
        }

        /// <summary>
        /// Reads pa_Multiscanning as a bool, with null read as false. This class offers no setter
        /// for it.
        /// </summary>
        public bool AllowMultiscanning { get { return Convert.ToBoolean(this["pa_Multiscanning"]); } }

        /// <summary>
        /// This flag is read-only, and a null value reads as false.
        /// </summary>
        public bool DontShowMessageAfterCompletation
        {
            get
            {
                return Convert.ToBoolean(this["pa_DontShowMessageAfterCompletation"]);
            }
        }

        /// <summary>
        /// Returns the id given to the constructor, not a value taken from the parameter store.
        /// </summary>
        public int GetProgramId
        { 
            get
            {
                return vrcProgramId;
            } 
        }

        /// <summary>
        /// A read-write bool. The getter reads null as false, and the setter stores the bool as
        /// given.
        /// </summary>
        public bool BlockDocumentAfterCompletation
        {
            get
            {
                return Convert.ToBoolean(this["pa_BlockDocumentAfterCompletation"]);
            }
            set
            {
                this["pa_BlockDocumentAfterCompletation"] = value;
            }
        }
    }
}
