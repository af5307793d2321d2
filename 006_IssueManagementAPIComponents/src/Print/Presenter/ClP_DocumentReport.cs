/*
 * Fills an I_DocumentReport view with what a printed document needs: its number, date and place,
 * the customer name and address, the positions with optional localizations, and which optional
 * columns to show. Print switches come from the injected parameters. An Autofac container built
 * once per presenter supplies the services, and each step opens its own lifetime scope. LoadData
 * drives the sequence. Positions that have a localization come first, sorted by its symbol,
 * followed by the rest in loading order.
 */
using elmeTia.Document.Entity;
using elmeTia.Document.Business;
using elmeTia.Document.Utilities;
using elmeTia.Product.Business;
using elmeTia.Product.Entity;
using elmeTia.Product.Utilities;
using elmeTia.Utilities;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.AdditionalAddress.Utilities;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.Print.Entity;
using IssueManagementAPI.Components.Print.Interface;
using IssueManagementAPI.Components.Print.Manager;
using IssueManagementAPI.Components.WarrantyCard;
using IssueManagementAPI.InversionOfControl;
using IssueManagementAPI.Components.OwnField.Utilities;
using Autofac;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.Print.Presenter
{
    public class ClP_DocumentReport
    {
        private I_DocumentReport vrcView;
        private DocumentsUtilities.Entity.ClE_Document vrcDocument;
        private readonly IContainer vrcContainer;
        private readonly I_IssueManagementParameters vrcParameters;

        public ClP_DocumentReport(I_DocumentReport vrpView, DocumentsUtilities.Entity.ClE_Document vrpDocument, I_IssueManagementParameters vrpParameters,
            I_WarrantyCardParameters vrpWarrantyCardParameters, int vrpUserId, string vrpConnectionString)
        {
            vrcView = vrpView;
            vrcDocument = vrpDocument;
            // The container is built from the connection string, parameters and user id given
            // here, so every scope opened later resolves services configured from these same
            // values.
            vrcContainer = Cl_IssueManagementAPIContainerBuilder.GetContainer(vrpConnectionString, vrpParameters, vrpWarrantyCardParameters, vrpUserId);
            vrcParameters = vrpParameters;
        }

        /// <summary>
        /// The two column switches are read first so LoadPositions can skip localization lookups
        /// when they are off. Positions and document data are set next, then customer data, and
        /// only last is the view told which columns to show. vrpProductToShowOnly is passed to the
        /// lines loader unchanged.
        /// </summary>
        public void LoadData(bool vrpProductToShowOnly = false)
        {
            bool llShowLocalizations = CheckShowLocalizations();

            bool llShowBarcode = CheckShowBarcode();

            LoadPositions(llShowLocalizations,vrpProductToShowOnly);

            SetCustomerData();

            vrcView.SetColumns(llShowLocalizations, llShowBarcode);
        }

        private bool CheckShowLocalizations()
        {
            return vrcParameters.PrintParameters.PrintShowLocalization;
        }

        private bool CheckShowBarcode()
        {
            return vrcParameters.PrintParameters.PrintShowBarcode;
        }

        private bool CheckShowServices()
        {
            return vrcParameters.PrintParameters.PrintShowService;
        }

        private bool CheckDescFromProduct()
        {
            return vrcParameters.PrintParameters.PrintDescFromProduct;
        }

        private void SetCustomerData()
        {
            using (ILifetimeScope vltScope = vrcContainer.BeginLifetimeScope())
            {
                I_IssueManagementUnitOfWork vltUnitOfWork = vltScope.Resolve<I_IssueManagementUnitOfWork>();
                I_IssueManagementParameters vltParameters = vltScope.Resolve<I_IssueManagementParameters>();
                I_AdditionalAddressOwnFieldGetter vltAdditionalAddressOwnFieldGetter = vltScope.Resolve<I_AdditionalAddressOwnFieldGetter>();

                // The document type is cast to the system enum and used as the dictionary key that
                // gives the own-field number for the address lookup.
                int vlnDocumentTypeOwnFieldNo = Cl_ObjectOwnFieldTypeGetter.DocumenTypeDictionary[(elmeTia.SystemInterfaces.Document.E_DocumentType)vrcDocument.Type];

                string vltAdditionalAddressOwnFieldName = string.Empty;
                
                if (CheckIfUseAdditionalAddress(vltParameters))
                {
                    vltAdditionalAddressOwnFieldName = vltAdditionalAddressOwnFieldGetter
                                                            .GetDocumentAdditionalAddressOwnFieldName((elmeTia.SystemInterfaces.Document.E_DocumentType)vrcDocument.Type);
                }

                vrcView.CustomerName = vrcDocument.CustomerFullName;
                // The name comes straight from the document passed in, while the unit of work
                // assembles the address using the configured address priority and the own-field
                // values found above.
                vrcView.CustomerAddress = vltUnitOfWork.GetCustomerAddress(vrcDocument.Id, vrcDocument.CustomerId, vltParameters.DocumentsParameters.AddressSettingsAddressPriority
                                            , vlnDocumentTypeOwnFieldNo, vltAdditionalAddressOwnFieldName);
            }
        }

        private bool CheckIfUseAdditionalAddress(I_IssueManagementParameters vrpParameter)
        {
            // Returns true only when the additional-address setting is on and the document is one
            // of the four listed repair types.
            return vrpParameter.DocumentsParameters.AddressSettingsAdditionalAddresses
                                            && (vrcDocument.TypeEnum == E_Type.RepairOrder || vrcDocument.TypeEnum == E_Type.PickingRepair || vrcDocument.TypeEnum == E_Type.IssueRepair || vrcDocument.TypeEnum == E_Type.DemandRepair);
        }

        private void LoadPositions(bool vrlShowLocalizations, bool vrpProductToShowOnly=false)
        {
            using (ILifetimeScope vltScope = vrcContainer.BeginLifetimeScope())
            {
                ClM_Document vltManagerDocument = new ClM_Document();

                // The document is reloaded by Id through the shared Cl_Connection.Connection;
                // SingleOrDefault throws if the filter matches more than one document.
                elmeTia.Document.Entity.ClE_Document vltDocument = vltManagerDocument.DocumentLoad(Cl_Connection.Connection, new Cl_DocumentFilter()
                {
                    DocumentId = vrcDocument.Id
                }).SingleOrDefault();

                // A missing document stops the whole print with ArgumentException before any view
                // property is set.
                if(vltDocument == null)
                {
                    throw new System.ArgumentException($"Nie istnieje dokument o ID: {vrcDocument.Id}");
                }

                vrcView.FullNo = vltDocument.FullNumber;
                vrcView.DocumentDate = vltDocument.Date.ToShortDateString();
                vrcView.DocumentPlace = vltDocument.City;

                bool vllShowLocalization = false;

                // Localizations are looked up only when the print switch is on and the
                // tb_prl_Lokalizacja table exists; otherwise every position gets a null
                // Localization.
                if(vrlShowLocalizations)
                {
                    Cl_DatabaseManager vltManagerDatabase = new Cl_DatabaseManager();

                    vllShowLocalization = vltManagerDatabase.IsTableExists("tb_prl_Lokalizacja");
                }

                bool vllDescFromProduct = CheckDescFromProduct();

                IssueManagementAPI.Components.DocumentsUtilities.I_DocumentsLoader vltLoader = vltScope.Resolve<IssueManagementAPI.Components.DocumentsUtilities.I_DocumentsLoader>();


                List <ClE_LocalizationPositionProduct> vltList = new List<ClE_LocalizationPositionProduct>();

                List<DocumentsUtilities.LinesLoader.Entity.ClE_Product> vltLinesLoader = vltLoader.LinesLoader.LoadExistedLinesFromDocument(vrcDocument, true, vrpProductToShowOnly).ToList();
                foreach (IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity.ClE_Product item in vltLinesLoader)
                {
                    ClE_Localization vltLocalization = null;

                    // An Id of 0 marks a line with no product; such a line gets no localization,
                    // and its description comes from the line itself.
                    if (item.Id != 0)
                    {
                        ClM_Product vltManagerProduct = new ClM_Product();
                        ClE_Product vltProduct = vltManagerProduct.GetProduct(new Cl_ProductFilter()
                        {
                            ProductId = item.Id
                        }).SingleOrDefault();

                        int vlnId;

                        // The product's Field1 is used as a localization id. Field1 '15' loads
                        // localization 15 with an empty symbol and machine 0, while '' or 'A-3'
                        // fails TryParse and leaves Localization null.
                        if (vllShowLocalization && int.TryParse(vltProduct.Field1, out vlnId))
                        {
                            vltLocalization = new ClM_Localization().LocalizationList(Cl_Connection.Connection, vlnId, string.Empty, 0).SingleOrDefault();
                        }
                    }

                    ClE_LocalizationPositionProduct vltPositionLocalization = new ClE_LocalizationPositionProduct()
                    {
                        Position = new ClE_Position(),
                        Product = item,
                        Localization = vltLocalization
                    };

                    vltPositionLocalization.Position.Quantity = item.Quantity;
                    vltPositionLocalization.Position.UoM = item.UoM;

                    if (item.Id != 0)
                    {
                        // The description is taken from item, the loaded line, not from the
                        // product fetched above: item.Description when the switch is on, otherwise
                        // item.LineDescription.
                        vltPositionLocalization.Position.Description = vllDescFromProduct ? vltPositionLocalization.Product.Description : vltPositionLocalization.Product.LineDescription;
                    }
                    else
                    {
                        vltPositionLocalization.Position.Description = item.LineDescription;
                    }
                        

                    vltList.Add(vltPositionLocalization);
                }

                // Positions with a localization are sorted by its Symbol, with a null Symbol
                // sorting first, and are placed before those without one, which keep their loading
                // order. Union compares these objects by reference, so no distinct position is
                // dropped.
                vrcView.Positions = vltList.Where(c => c.Localization != null).OrderBy(c=>c.Localization.Symbol).Union(vltList.Where(c => c.Localization == null)).ToList();
            }
        }
    }

    class Cl_Virtual
    {
    }
}
