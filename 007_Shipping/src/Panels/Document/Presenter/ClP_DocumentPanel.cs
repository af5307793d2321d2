using System.Collections.Generic;
using elmeTia.Controls.ModulesFormManager.BasePanel.Presenter;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent;
using Shipping.Business;
using Shipping.Panels.Document.Interface;

namespace Shipping.Panels.Document.Presenter
{
    /// <summary>
    /// Read-only list of the documents with their shipments in a period.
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
            View.DataSource = vrcDocuments.GetDocumentList(View.PeriodFrom, View.PeriodTo);
        }

        public void LoadDocumentStatuses()
        {
            View.StatusDataSource = vrcDictionary.GetDocumentStatusList();
        }

        public override IEnumerable<I_PanelMenuGroup> CreateMenu()
        {
            return new Cl_OperationMenuCreator().GetOperationMenu();
        }

        I_DocumentPanel View { get { return (I_DocumentPanel)vrcView; } }
    }
}
