/*
 * Lists the documents of a chosen period and turns the rows the user selects into shipments. The
 * view supplies the period and the selection; LoadDataSource fetches documents through
 * vrcDocuments, and LoadDocumentStatuses fills the status lookup from vrcDictionary. Every menu
 * item goes through the private delegate overload of CreateShipment, which collects the selected
 * document ids, builds a fresh shipment creator and refreshes the list only when the creator
 * reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.ModulesFormManager.BasePanel.Presenter;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent;
using Shipping.Business;
using Shipping.Panels.Document.Interface;
using Shipping.Shipment;
using Shipping.Utilities;
using ShippingCommon;

namespace Shipping.Panels.Document.Presenter
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// List of the documents with their shipments in a period; shipments are created from the
    /// selected documents.
    /// </summary>
    public class ClP_DocumentPanel : ClP_BasePanel
    {
        readonly ClM_Documents vrcDocuments;
        readonly ClM_Dictionary vrcDictionary;

        public ClP_DocumentPanel(I_DocumentPanel vrpView) : base(vrpView)
        {
            vrcDocuments = new ClM_Documents();
            vrcDictionary = new ClM_Dictionary();
        }

        public override void LoadDataSource()
        {
            base.LoadDataSource();
            // The base load runs first. The list then spans PeriodFrom to PeriodTo as the view
            // computes them, which in UC_DocumentPanel is from the start of the first day to the
            // last tick of the last day.
            View.DataSource = vrcDocuments.GetDocumentList(View.PeriodFrom, View.PeriodTo);
        }

        public void LoadDocumentStatuses()
        {
            View.StatusDataSource = vrcDictionary.GetDocumentStatusList();
        }

        public override IEnumerable<I_PanelMenuGroup> CreateMenu()
        {
            // Four items in one group. Three pass a creator kind to CreateShipment; the template
            // item always uses the advanced kind.
            return new Cl_OperationMenuCreator()
                .AddGroup("Tworzenie przesyłek")
                .AddItem("Utwórz przesyłkę")
                .SetClickAction(() => CreateShipment(E_ParcelCreator.Advanced))
                .SetIcon(Resources.vista_general_add_16).EndCreateItem()
                .AddItem("Utwórz przesyłkę uproszczoną")
                .SetClickAction(() => CreateShipment(E_ParcelCreator.Simple))
                .SetIcon(Resources.vista_general_add_16).EndCreateItem()
                .AddItem("Utwórz przesyłkę wielopaczkową")
                .SetClickAction(() => CreateShipment(E_ParcelCreator.MultiParcel))
                .SetIcon(Resources.send_crate_16).EndCreateItem()
                .AddItem("Utwórz przesyłkę z szablonu")
                .SetClickAction(CreateShipmentByTemplate)
                .SetIcon(Resources.white_list_folder_16).EndCreateItem()
                .EndCreateGroup()
                .GetOperationMenu();
        }

        void CreateShipment(E_ParcelCreator vrpCreator)
        {
            // The creator is built inside the lambda, so it is made only when the action runs,
            // inside the try block below. A failure while building it also reaches the common
            // handler.
            CreateShipment(vrlIds => CreateShipmentCreator().CreateShipment(vrlIds, vrpCreator));
        }

        void CreateShipmentByTemplate()
        {
            CreateShipment(vrlIds => CreateShipmentCreator().CreateShipmentByTemplate(vrlIds, E_ParcelCreator.Advanced));
        }

        /// <summary>
        /// The creator checks the licence when it is built.
        /// </summary>
        protected virtual Cl_ShipmentCreator CreateShipmentCreator()
        {
            return new Cl_ShipmentCreator();
        }

        /// <summary>
        /// Hands the ids of the selected documents to the creator and refreshes the list once a
        /// shipment was created; errors go to the common handler.
        /// </summary>
        void CreateShipment(Func<IEnumerable<int>, bool> vrpCreate)
        {
            try
            {
                // The ids are copied into a list before the call, so the creator gets a fixed
                // snapshot of the selection. With nothing selected it gets an empty list. A false
                // result leaves the grid as it was.
                if (vrpCreate(View.SelectedObjects.Select(x => x.documentid).ToList()))
                {
                    View.RefreshDataSource();
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);
            }
        }

        /// <summary>
        /// This cast is valid because the constructor accepts only an I_DocumentPanel.
        /// </summary>
        I_DocumentPanel View { get { return (I_DocumentPanel)vrcView; } }
    }
}
