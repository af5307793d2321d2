/*
 * A repository tree control that binds ClE_Repository items into a parent/child tree and offers
 * Add, Edit and Delete through side buttons and a right-click menu. The constructor builds the
 * controls, attaches a painter, creates the presenter through an overridable factory and hooks
 * data-source changes so that each new list is rebuilt and fully expanded. Mouse handling runs in
 * a fixed order: a right mouse-down focuses the row under the cursor, then mouse-up records the
 * current repository, may open the popup, and raises the selection event with the repository Id or
 * null. Add, Edit and Delete pass that recorded object to the presenter and reload the tree when
 * it returns true. Common and Connection must be supplied through SetCommon and SetConnection
 * before their getters are read, and exceptions in handlers are logged rather than propagated.
 */
namespace elmeTia.FilesLibrary.FileRepository.View
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using System.Windows.Forms;
    using elmeTia.FilesLibrary.FileRepository.Entity;
    using elmeTia.FilesLibrary.FileRepository.DragDrop;
    using elmeTia.FilesLibrary.FileRepository.Interface;
    using elmeTia.Utilities;
    using System.ComponentModel;
    using elmeTia.FilesLibrary.FileRepository.Utilities;
    using elmeTia.FilesLibrary.FileRepository.Presenter;
    using System.Collections.Generic;
    using DevExpress.XtraTreeList.Nodes;

    /// <summary>
    /// Kontrolka drzewa repozytoriów - widok.
    /// </summary>
    public partial class UC_RepositoryTreeList : XtraUserControl, I_RepositoryTreeList, I_FileStreamConnectionAssignable
    {
        #region fields

        /// <summary>
        /// Presenter that loads data and performs add, edit and delete; created in the constructor
        /// by CreatePresenter, and OnLoad throws at runtime if it is null.
        /// </summary>
        protected ClP_RepositoryTreeList vrcPresenter;

        /// <summary>
        /// Zmienna przechowująca obiekt
        /// </summary>
        protected I_Common vrcCommon;

        /// <summary>
        /// Przechowuje wartość true, jesli ma być ukryty panel prawy.
        /// </summary>
        private bool vrcHideRightPanel;

        /// <summary>
        /// Sprzęgło.
        /// </summary>
        protected Cl_RepositoryConnection vrcConnection;

        /// <summary>
        /// Zmienna przechowująca obiekt wskazany na liście.
        /// </summary>
        private ClE_Repository vrcCurrentObject;

        #endregion

        #region events

        /// <summary>
        /// The event arguments carry a nullable repository Id, which is null when the click landed
        /// on empty space in the tree.
        /// </summary>
        public delegate void SelectedRepositoryChengedHandler(Cl_RepoTreeListSelectedCatalogChangedEventArgs e);

        /// <summary>
        /// Event powodujący, że w kontrolce z podglądem obiektu wyświetlany jest ten obiekt. 
        /// </summary>
        public event SelectedRepositoryChengedHandler SelectedRepositoryCatalogChanged;

        #endregion

        #region constructors

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UC_RepositoryTreeList()
        {
            // InitializeComponent must run first so that trlItemList and bsMainBindingSource exist
            // before the painter, the presenter and the DataSourceChanged handler use them.
            InitializeComponent();
            InitTreeListPainter();
            AssignPresenter();
            vrcHideRightPanel = false;
            // The handler is attached after InitializeComponent, so the designer's assignment of
            // the entity type does not trigger it; later assignments through the DataSource
            // property do.
            bsMainBindingSource.DataSourceChanged += MainBindingSourceDataSourceChanged;
        }

        /// <summary>
        /// Inicjalizacja klas malujących drzewo repozytorium.
        /// </summary>
        protected virtual void InitTreeListPainter()
        {
            // The painter is only constructed with the tree and is not kept in a field; subclasses
            // can override this to use a different painter.
            new Cl_TreeListPainter(trlItemList);
        }

        /// <summary>
        /// Exposes the protected tree to an external drag-and-drop manager, which configures it
        /// through AssignTreeList.
        /// </summary>
        public virtual void AssignDragDropManager(I_RepositoryTreeListDragDropManager vrpManager)
        {
            vrpManager.AssignTreeList(trlItemList);
        }

        public virtual void AssignGridToTreeListDragDropManager(I_RepositoryGridToTreeListDragDropManager vrpManager)
        {
            vrpManager.AssignTreeList(trlItemList);
        }

        /// <summary>
        /// ForceInitialize makes the tree build its nodes now from KeyFieldName "Id" and
        /// ParentFieldName "ParentId", so ExpandAll has nodes to expand.
        /// </summary>
        protected virtual void MainBindingSourceDataSourceChanged(object sender, EventArgs e)
        {
            trlItemList.ForceInitialize();
            trlItemList.ExpandAll();
        }

        /// <summary>
        /// Metoda przypisuje instancję Presenter.
        /// </summary>
        private void AssignPresenter()
        {
            // Goes through the virtual CreatePresenter so a subclass can supply its own presenter;
            // this virtual call happens inside the base constructor, before any subclass
            // constructor body runs.
            vrcPresenter = CreatePresenter();
        }

        /// <summary>
        /// Tworzy instancję presentera.
        /// </summary>
        public virtual ClP_RepositoryTreeList CreatePresenter()
        {
            return new ClP_RepositoryTreeList(this);
        }


        /// <summary>
        /// Stores the value through the private setter of Common; until this is called, reading
        /// Common throws ArgumentException.
        /// </summary>
        public virtual void SetCommon(I_Common vrpCommon)
        {
            Common = vrpCommon;
        }
        /// <summary>
        /// Until this is called, reading the Connection property throws ArgumentException.
        /// </summary>
        public virtual void SetConnection(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        #endregion

        #region private Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no presenter check or data loading happens, so the control can be
            // displayed without a presenter, Common or connection.
            if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode())
            {
                if (vrcPresenter == null)
                {
                    throw new ArgumentNullException("Zainicjuj obiekt prezentera");
                }
                // Data is first loaded here when the control loads, not in the constructor.
                LoadDataSource();
            }
        }

        /// <summary>
        /// Metoda odświeża drzewo.
        /// </summary>
        public void LoadDataSource()
        {
            // Errors from the presenter's load are logged instead of thrown, so a failed load
            // leaves the tree showing whatever data source it had before.
            try
            {
                vrcPresenter.LoadDataSource();
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }
        private void trlItemList_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {                
                OnTreeListMouseUp(sender, e);
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }
        
        /// <summary>
        /// ChangeCurrentRepository runs first so that vrcCurrentObject matches the focused row
        /// before the popup commands can use it; the selection event is raised last.
        /// </summary>
        protected virtual void OnTreeListMouseUp(object sender, MouseEventArgs e)
        {
            TreeList list = sender as TreeList;
            ChangeCurrentRepository(list, e);            
            OpenPopup(list, e);
            ChangeSelectedRepository(list, e);
        }

        /// <summary>
        /// Metoda zmienia obecnie "wskazany" element drzewa.
        /// </summary>
        private void ChangeCurrentRepository(TreeList vrpList, MouseEventArgs vrpMouseEventArgs)
        {
            // For a right click, SelectNodeOnRightClick has already moved focus on mouse-down, so
            // FocusedNode here is the row under the cursor.
            TreeListHitInfo treeListHitInfo = vrpList.CalcHitInfo(vrpMouseEventArgs.Location);
            // Hits on other areas, such as column headers, leave vrcCurrentObject unchanged; only
            // a hit on empty space clears it.
            if (treeListHitInfo.HitInfoType == HitInfoType.Cell || treeListHitInfo.HitInfoType == HitInfoType.Row)
            {
                TreeListNode selectedNode = vrpList.FocusedNode;
                if (selectedNode != null)
                {
                    // If the record is not a ClE_Repository, the as-cast yields null and the
                    // current object is cleared.
                    ClE_Repository repository = vrpList.GetDataRecordByNode(selectedNode) as ClE_Repository;
                    vrcCurrentObject = repository;
                }
                else
                {
                    vrcCurrentObject = null;
                }
            }
            else if (treeListHitInfo.HitInfoType == HitInfoType.Empty)
            {
                vrcCurrentObject = null;
            }
        }

        private void trlItemList_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                OnTreeListMouseDown(sender, e);
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }

        protected virtual void OnTreeListMouseDown(object sender, MouseEventArgs e)
        {
            TreeList list = sender as TreeList;
            SelectNodeOnRightClick(list, e);
        }

        /// <summary>
        /// Raises the event only for a row whose record is a ClE_Repository, passing its Id, or for
        /// empty space, passing null; other hit types and other record types raise nothing.
        /// </summary>
        protected virtual void ChangeSelectedRepository(TreeList vrpTreeList, MouseEventArgs vrpMouseEventArgs)
        {
            TreeListHitInfo treeListHitInfo = vrpTreeList.CalcHitInfo(vrpMouseEventArgs.Location);
            if (treeListHitInfo.HitInfoType == HitInfoType.Cell || treeListHitInfo.HitInfoType == HitInfoType.Row)
            {
                TreeListNode treeListNode = vrpTreeList.FocusedNode;
                if (treeListNode != null)
                {
                    object source = vrpTreeList.GetDataRecordByNode(treeListNode);
                    ClE_Repository repository = source as ClE_Repository;
                    if (repository != null)
                    {
                        OnSelectedRepositoryCatalogChanged(repository.Id);
                    }
                }
            }
            else if (treeListHitInfo.HitInfoType == HitInfoType.Empty)
            {
                OnSelectedRepositoryCatalogChanged(null);
            }
        }

        /// <summary>
        /// Metoda powoduje wywłania eventu (wstrzykuje) informację, że nowy rekord na liście został "wskazany".
        /// </summary>
        /// <param name="vrpRepository">Repozytorium</param>
        public virtual void OnSelectedRepositoryCatalogChanged(int? vrpRepository)
        {
            // With no subscribers nothing happens.
            if (SelectedRepositoryCatalogChanged != null)
            {
                SelectedRepositoryCatalogChanged(new Cl_RepoTreeListSelectedCatalogChangedEventArgs(vrpRepository));
            }
        }

        /// <summary>
        /// Only a right mouse-down moves focus here, so the context menu that opens on mouse-up
        /// targets the row under the cursor.
        /// </summary>
        protected virtual void SelectNodeOnRightClick(TreeList vrpTreeList, MouseEventArgs vrpMouseEventArgs)
        {
            if (vrpMouseEventArgs.Button == MouseButtons.Right)
            {
                TreeListHitInfo treeListHitInfo = vrpTreeList.CalcHitInfo(vrpMouseEventArgs.Location);
                if (treeListHitInfo.HitInfoType == HitInfoType.Cell || treeListHitInfo.HitInfoType == HitInfoType.Row)
                {
                    vrpTreeList.FocusedNode = treeListHitInfo.Node;
                }
            }
        }

        /// <summary>
        /// Metoda wyświetla kontekstowe menu, jeśli zaszła taka konieczność.
        /// </summary>
        protected virtual void OpenPopup(TreeList vrpTreeList, MouseEventArgs vrpMouseEventArgs)
        {
            // The menu opens on cells, rows and empty space; Edit and Delete are enabled only when
            // a node was hit, so on empty space only Add is usable and the current object is null.
            if (vrpMouseEventArgs.Button == MouseButtons.Right)
            {
                TreeListHitInfo treeListHitInfo = vrpTreeList.CalcHitInfo(vrpMouseEventArgs.Location);
                if (treeListHitInfo.HitInfoType == HitInfoType.Cell
                    || treeListHitInfo.HitInfoType == HitInfoType.Empty
                    || treeListHitInfo.HitInfoType == HitInfoType.Row
                    )
                {
                    mciEdit.Enabled = mciDelete.Enabled = treeListHitInfo.Node != null;
                    frmPopup.ShowPopup(vrpTreeList.PointToScreen(vrpMouseEventArgs.Location));
                }
            }
        }

        /// <summary>
        /// Metoda dodaje nowy element.
        /// </summary>
        private void mciAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The current repository may be null when empty space was clicked; the tree is
                // reloaded only when the presenter returns true.
                if (vrcPresenter.Add(GetCurrentObject()))
                {
                    LoadDataSource();
                }
            }

            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }

        /// <summary>
        /// Metoda edytuje istniejący element.
        /// </summary>
        private void mciEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (vrcPresenter.Edit(GetCurrentObject()))
                {
                    LoadDataSource();
                }
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }

        /// <summary>
        /// Metoda usuwa wskazany element z listy.
        /// </summary>
        private void mciDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A successful delete from the menu calls the presenter's OnDeleted and does not
                // reload the tree here, unlike btnDelete_Click.
                if (vrcPresenter.Delete(GetCurrentObject()))
                {
                    vrcPresenter.OnDeleted();
                }
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (vrcPresenter.Add(GetCurrentObject()))
                {
                    LoadDataSource();
                }
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (vrcPresenter.Edit(GetCurrentObject()))
                {
                    LoadDataSource();
                }
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The button variant reloads the tree itself after a successful delete.
                if (vrcPresenter.Delete(GetCurrentObject()))
                {
                    LoadDataSource();
                }
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the repository recorded on the last mouse-up, so the buttons act on the last
        /// clicked row; moving focus with the keyboard does not change this value.
        /// </summary>
        public virtual ClE_Repository GetCurrentObject()
        {
            return vrcCurrentObject;
        }

        /// <summary>
        /// Lets outside code set the object that Add, Edit and Delete act on, without going through
        /// the mouse handlers.
        /// </summary>
        public virtual void SetCurrentObject(ClE_Repository vrpCurrentObject)
        {
            vrcCurrentObject = vrpCurrentObject;
        }

        /// <summary>
        /// Metoda ukrywa lub pokazuje boczny panel z przyciskami Add, Edit, Delete.
        /// </summary>
        private void ChangeRightPanelVisibility(bool vrpValue)
        {
            // True hides the button panel and lets the tree fill the whole control.
            if (vrpValue)
            {
                lcButtons.Visible = false;
                trlItemList.Dock = DockStyle.Fill;
            }
            else
            {
                lcButtons.Visible = true;
                trlItemList.Dock = DockStyle.None;
                trlItemList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Example: with the default 452×408 size this gives 400×400, the designer layout
                // left after 4 px padding on each side and the 42 px button panel plus gaps.
                trlItemList.Size = new System.Drawing.Size(this.Width - 52, this.Height - 8);
            }
        }

        #endregion

        #region public propreties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICollection<ClE_Repository> DataSource
        {
            get
            {
                // Reading this is valid only after a collection has been assigned; before that the
                // binding source holds the entity Type set in the designer, which is not an
                // ICollection, so the cast throws.
                return (ICollection<ClE_Repository>)bsMainBindingSource.DataSource;
            }
            set
            {
                // Assigning raises DataSourceChanged, which rebuilds and expands the tree.
                bsMainBindingSource.DataSource = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public elmeTia.Utilities.I_Common Common
        {
            get
            {
                if (this.vrcCommon == null)
                {
                    throw new ArgumentException("Wywołaj metodę SetCommon na UC_RepositoryTreeList");
                }
                return this.vrcCommon;
            }
            private set
            {
                this.vrcCommon = value;
            }
        }


        public Cl_RepositoryConnection Connection
        {
            get
            {
                if (this.vrcConnection == null)
                {
                    throw new ArgumentException("Wywołaj metodę SetConnection na UC_RepositoryTreeList");
                }
                return this.vrcConnection;
            }            
        }

        /// <summary>
        /// Określa czy ma być ukryty prawy panel z przyciskami.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("elmeTia")]
        public bool HideRightPanel
        {
            get
            {
                return this.vrcHideRightPanel;
            }
            set
            {
                // Layout is changed before the flag is stored; the DefaultValue of false matches
                // the field value set in the constructor.
                ChangeRightPanelVisibility(value);
                this.vrcHideRightPanel = value;
            }
        }

        #endregion


    }
}
