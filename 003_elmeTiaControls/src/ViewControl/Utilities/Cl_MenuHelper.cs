/*
 * Builds two DevExpress context menus for a grid container: an object menu and a simple menu. Each
 * holds view selection, which is added only when the container's ViewControl is a view control,
 * and list operations for export and copying. CreateMenus must run before the merge, view and show
 * methods, because it creates the BarManager, the items and both menus. Each call rebuilds them
 * and repeats earlier MergeMenu and MergePopup calls from the stored vrcMergedBarManager and
 * vrcPopupMenus. Menu events are forwarded to the ViewControl, and export clicks write to a file
 * chosen in a save dialog. View check items act as a radio group that saves the current layout
 * into the selected view before switching to the clicked one.
 */
using DevExpress.XtraBars;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Utilities;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting;

namespace elmeTia.Controls.ViewControl.Utilities {
    /// <summary>
    /// Klasa implementująca mechanizmy tworzenia i operowania menu podłączonego do kontrolki biblioteki (szczególnie DevExpress.XtraGrid)
    /// </summary>
    public class Cl_MenuHelper : IDisposable {

        /// <summary>
        /// Last bar manager given to MergeMenu; CreateMenus merges it again into the rebuilt object
        /// menu.
        /// </summary>
        protected BarManager vrcMergedBarManager;
        protected BarManager vrcBarManager = new BarManager();
        protected PopupMenu vrcObjectContextMenu;
        protected PopupMenu vrcSimpleContextMenu;

        protected BarSubItem mciViewsSub;
        protected BarSubItem mciExport;
        protected BarSubItem mciListOperations;
        protected BarButtonItem mciViewControlCreator;
        protected BarButtonItem mciSetView;

        protected BarButtonItem mciExportAsPdf;
        protected BarButtonItem mciExportAsCsv;
        protected BarButtonItem mciExportAsTxt;
        protected BarButtonItem mciExportAsRtf;
        protected BarButtonItem mciExportAsXls;
        protected BarButtonItem mciCopyList;

        /// <summary>
        /// Maps each view's check item to its view; every CreateMenus call recreates it empty.
        /// </summary>
        protected Dictionary<BarCheckItem, ClE_View> vrcButtonsViews;
        protected Cl_GridContainer vrcGridContainer;
        /// <summary>
        /// Popup menus merged so far, each with its always-visible flag, kept across rebuilds so
        /// CreateMenus can merge them again.
        /// </summary>
        protected Dictionary<PopupMenu, bool> vrcPopupMenus = new Dictionary<PopupMenu, bool>();
        private I_AllowChangeProperties vrcAllowChangeProperties;
        /// <summary>
        /// Number of base links at the end of each menu that merged popup items are inserted in
        /// front of: 3 (set view, views, list operations) when views are shown, otherwise 1 (list
        /// operations only).
        /// </summary>
        private int vrcBaseButtonsCount = 1;

        /// <summary>
        /// Konstruktor tworzący zależność z obiektem zarządzającym widokami
        /// </summary>
        /// <param name="vrpGridContainer">Obiekt zarządzający widokami	</param>
        /// <param name="vrpAllowChangeProperties"></param>
        internal Cl_MenuHelper(Cl_GridContainer vrpGridContainer, I_AllowChangeProperties vrpAllowChangeProperties) {

			vrcGridContainer = vrpGridContainer;
			vrcAllowChangeProperties = vrpAllowChangeProperties;
		}

        /// <summary>
        /// Metoda odpowiedzialna za tworzenie instancji pozycji menu
        /// </summary>
        private void CreateButtons() {
			// View items exist only for a view control; otherwise mciSetView, mciViewsSub and
			// mciViewControlCreator stay null, and CreateNewMenu checks the same flag before
			// adding them.
			if (vrcGridContainer.ViewControl.IsViewControl) {
				mciSetView = new BarButtonItem(vrcBarManager, "Ustaw widok");
				mciSetView.ItemClick += mciSetView_ItemClick;

				mciViewControlCreator = new BarButtonItem(vrcBarManager, "Kreator widoków");
				mciViewControlCreator.ItemClick += mciViewControlCreator_ItemClick;

				mciViewsSub = new BarSubItem(vrcBarManager, "Widoki");
				// mciViewControlCreator has to exist before this call, because CreateViewsMenu
				// appends it to the submenu after the views.
				CreateViewsMenu();
			}

			mciListOperations = new BarSubItem(vrcBarManager, "Operacje na liście");
			mciExport = new BarSubItem(vrcBarManager, "Eksportuj jako");
			mciExportAsPdf = new BarButtonItem(vrcBarManager, "pdf");
			mciExportAsCsv = new BarButtonItem(vrcBarManager, "csv");
			mciExportAsRtf = new BarButtonItem(vrcBarManager, "rtf");
			mciExportAsTxt = new BarButtonItem(vrcBarManager, "txt");
			mciExportAsXls = new BarButtonItem(vrcBarManager, "xls");
			mciCopyList = new BarButtonItem(vrcBarManager, "Kopiuj listę");

			// Resulting tree: Operacje na liście holds Eksportuj jako (pdf, csv, rtf, txt, xls)
			// and Kopiuj listę.
			mciListOperations.AddItem(mciExport);
			mciListOperations.AddItem(mciCopyList);
			mciExport.AddItem(mciExportAsPdf);
			mciExport.AddItem(mciExportAsCsv);
			mciExport.AddItem(mciExportAsRtf);
			mciExport.AddItem(mciExportAsTxt);
			mciExport.AddItem(mciExportAsXls);

			mciExportAsPdf.ItemClick += mciExportAsPdf_ItemClick;
			mciExportAsCsv.ItemClick += mciExportAsCsv_ItemClick;
			mciExportAsRtf.ItemClick += mciExportAsRtf_ItemClick;
			mciExportAsTxt.ItemClick += mciExportAsTxt_ItemClick;
			mciExportAsXls.ItemClick += mciExportAsXls_ItemClick;

			mciCopyList.ItemClick += mciCopyList_ItemClick;
		}

        /// <summary>
        /// Metoda odpowiedzialna za tworzenie menu kontekstowego
        /// </summary>
        /// <returns></returns>
        private PopupMenu CreateNewMenu() {
			// Base layout, top to bottom: set view, views, then list operations; merged items are
			// later inserted above these.
			var vrlMenu = new PopupMenu(vrcBarManager);

			if (vrcGridContainer.ViewControl.IsViewControl) {
				vrlMenu.AddItem(mciSetView);
				vrlMenu.AddItem(mciViewsSub);
				// Counts the two view links added here plus list operations; AddItemsToPopupMenu
				// inserts merged items above these three.
				vrcBaseButtonsCount = 3;
				// Links covers every menu the item sits in, so building the second menu marks the
				// first menu's link again; BeginGroup draws a separator above set view to split it
				// from merged items.
				foreach (BarItemLink item in mciSetView.Links.Cast<BarItemLink>()) {
					item.BeginGroup = true;
				}
			}

			vrlMenu.AddItem(mciListOperations);
			// Same separator for list operations, which is the only base link when views are not
			// shown.
			foreach (BarSubItemLink item in (mciListOperations.Links).Cast<BarSubItemLink>()) {
				item.BeginGroup = true;
			}

			// The six handlers below pass each event unchanged to the ViewControl; BeforePopup
			// passes on its CancelEventArgs, so the ViewControl can stop the menu from opening.
			vrlMenu.BeforePopup += frmContextMenu_BeforePopup;
			vrlMenu.CloseUp += frmContextMenu_CloseUp;
			vrlMenu.LinkAdded += frmContextMenu_LinkAdded;
			vrlMenu.LinkDeleted += frmContextMenu_LinkDeleted;
			vrlMenu.PaintMenuBar += frmContextMenu_PaintMenuBar;
			vrlMenu.Popup += frmContextMenu_Popup;


			return vrlMenu;
		}

        private void frmContextMenu_Popup(object sender, EventArgs e) {
			vrcGridContainer.ViewControl.OnPopup(sender, e);
		}

        private void frmContextMenu_PaintMenuBar(object sender, BarCustomDrawEventArgs e) {
			vrcGridContainer.ViewControl.OnPaintMenuBar(sender, e);
		}

        private void frmContextMenu_LinkDeleted(object sender, LinkEventArgs e) {
			vrcGridContainer.ViewControl.OnLinkDeleted(sender, e);
		}

        private void frmContextMenu_LinkAdded(object sender, LinkEventArgs e) {
			vrcGridContainer.ViewControl.OnLinkAdded(sender, e);
		}

        private void frmContextMenu_CloseUp(object sender, EventArgs e) {
			vrcGridContainer.ViewControl.OnCloseUp(sender, e);
		}

        private void frmContextMenu_BeforePopup(object sender, CancelEventArgs e) {
			vrcGridContainer.ViewControl.OnBeforePopup(sender, e);
		}

        /// <summary>
        /// Metoda tworząca kolejkowanie połączeń menu
        /// </summary>
        /// <param name="vrpGridControl"></param>
        public virtual void CreateMenus(Control vrpGridControl) {
			// The control becomes the form the BarManager serves; the views dictionary is reset
			// before CreateButtons fills it through CreateViewsMenu and AddView.
			vrcBarManager = new BarManager();
			vrcBarManager.Form = vrpGridControl;
			vrcButtonsViews = new Dictionary<BarCheckItem, ClE_View>();

			// Buttons come first because CreateNewMenu adds them to each menu.
			CreateButtons();

			vrcObjectContextMenu = CreateNewMenu();
			vrcSimpleContextMenu = CreateNewMenu();

			// Repeats merges made before this rebuild; MergeMenu stores the same manager again.
			if (vrcMergedBarManager != null) {
				MergeMenu(vrcMergedBarManager);
			}

			if (vrcPopupMenus.Count > 0) {
				// MergePopup finds each key already stored and so adds nothing to the dictionary
				// being enumerated, which would otherwise throw.
				foreach (var menu in vrcPopupMenus) {
					MergePopup(menu.Key, menu.Value);
				}
			}
		}

        /// <summary>
        /// Tworzenie menu widoków
        /// </summary>
        private void CreateViewsMenu() {

			// The default view gets no entry; every other view is added through AddView, then the
			// creator goes last behind a separator.
			foreach (var item in vrcGridContainer.Views.Where(v => !v.Default)) {
				AddView(item);
			}

			var vrlitem = mciViewsSub.AddItem(mciViewControlCreator);
			vrlitem.BeginGroup = true;
		}

        /// <summary>
        /// Filtrowanie z listy <see cref="BarItem" /> podmenu menu
        /// </summary>
        /// <param name="vrpBarItems"></param>
        /// <returns></returns>
        private IEnumerable<BarItem> GetBarItemsInMenu(IEnumerable<BarItem> vrpBarItems) {
			// Collects the items linked directly under any BarSubItem through its persisted links,
			// that is, items that belong inside a submenu rather than at the top level.
			var vrlMenueItems = new List<BarItem>();
			foreach (var vrlParent in vrpBarItems.OfType<BarSubItem>()) {
				foreach (LinkPersistInfo item in vrlParent.LinksPersistInfo) {
					vrlMenueItems.Add(item.Item);
				}
			}
			return vrlMenueItems;
		}

        /// <summary>
        /// Dołączenie vrcPopupMenu do wszystkich widoczych lub wszystkich okien menu w zależności od flagi vrpAlwaysVisible
        /// </summary>
        /// <param name="vrpPopupMenu">Dołączane menu</param>
        /// <param name="vrpAlwaysVisible">Flaga określająca czy dołączyć do wszystkich okien</param>
        public void MergePopup(PopupMenu vrpPopupMenu, bool vrpAlwaysVisible) {
			// A repeated menu keeps the flag stored first, though the current call still merges
			// according to the flag it was given.
			if (!vrcPopupMenus.ContainsKey(vrpPopupMenu)) {
				vrcPopupMenus.Add(vrpPopupMenu, vrpAlwaysVisible);
			}
			// The object menu always receives the items; the simple menu receives them only when
			// vrpAlwaysVisible is true.
			if (vrpAlwaysVisible) {
				AddItemsToPopupMenu(vrcSimpleContextMenu, vrpPopupMenu);
			}
			AddItemsToPopupMenu(vrcObjectContextMenu, vrpPopupMenu);
		}

        private void AddItemsToPopupMenu(PopupMenu vrpPopupMenu, PopupMenu vrpToMerge) {
			var vrlIterator = 0;
			foreach (BarItemLink link in vrpToMerge.ItemLinks) {
				// Inserting at Count minus vrcBaseButtonsCount keeps the base links last and the
				// merged items in their own order: with 3 base links and merged A, B, A goes to
				// index 0 and B to index 1, just above set view.
				vrpPopupMenu.ItemLinks.Insert(vrpPopupMenu.ItemLinks.Count - vrcBaseButtonsCount, link.Item);
				vrlIterator++;
			}

			// Separators are set again after the inserts: set view always starts a group, and any
			// link whose item begins a group in the merged menu begins one here too.
			foreach (BarItemLink item in vrpPopupMenu.ItemLinks) {
				if (item.Item == mciSetView) {
					item.BeginGroup = true;
				}
				foreach (BarItemLink vrlItem in vrpToMerge.ItemLinks.Cast<BarItemLink>()) {
					if (item.Item == vrlItem.Item && (vrlItem).BeginGroup) {
						item.BeginGroup = true;
					}
				}
			}
		}

        /// <summary>
        /// Dołączenie indywidualnych itemów menu do menu wg vrpMagedBarManager
        /// </summary>
        /// <param name="vrpBarManager">Menu podłączane do kontrolki</param>
        public void MergeMenu(BarManager vrpBarManager) {
			// Stored so a later CreateMenus can merge it again.
			vrcMergedBarManager = vrpBarManager;

			var vrlMenuArray = new BarItem[vrpBarManager.Items.Count];
			vrpBarManager.Items.CopyTo(vrlMenuArray, 0);

			// Items nested in a submenu are skipped, since they appear through their parent.
			var vrlMenueItems = GetBarItemsInMenu(vrlMenuArray);
			var vrlIndex = 0;
			// Top-level items go to the start of the object menu only, in their order in the
			// manager: with File (sub: Open, Save), Open, Save, Refresh, this inserts File at 0
			// and Refresh at 1.
			for (int vrlIterator = 0; vrlIterator < vrlMenuArray.Length; vrlIterator++) {
				if (!vrlMenueItems.Contains(vrlMenuArray[vrlIterator])) {
					vrcObjectContextMenu.ItemLinks.Insert(vrlIndex, vrlMenuArray[vrlIterator]);
					vrlIndex++;
				}
			}

			// Puts a separator between the merged items and set view.
			foreach (BarItemLink item in vrcObjectContextMenu.ItemLinks) {
				if (item.Item == mciSetView) {
					item.BeginGroup = true;
				} 
			}
		}

        /// <summary>
        /// Kolejkowanie instancji wywołującym zdarzenie OnClick pozycji menu kontekstowego odpowiedzialnego za tworzenie nowego widoku
        /// </summary>
        /// <param name="vrpSender"></param>
        /// <param name="vrpE"></param>
        private void mciViewControlCreator_ItemClick(Object vrpSender, ItemClickEventArgs vrpE) {
		    // The list shows only non-default views; Rewrite applies the change permissions to the
		    // form before it opens modally and is disposed.
		    using (var vrlViewList =new View.Frm_ViewList (false, vrcGridContainer)) {
				vrlViewList.DataSource = vrcGridContainer.Views.Where(v => !v.Default);
                Cl_AllowChangeGridPropertiesHelper.Rewrite(vrcAllowChangeProperties, vrlViewList);
                vrlViewList.ShowDialog();
            }
		}

        /// <summary>
        /// Przekazanie informacji o przechwyceniu zdarzenia OnClick na wybranej pozycji menu do obiektu nadzorującego stan widoków
        /// </summary>
        /// <param name="vrpSender"></param>
        /// <param name="vrpE"></param>
        private void mciSetView_ItemClick(Object vrpSender, ItemClickEventArgs vrpE) {
			// For a private selected view the flag is true only when it is the single private
			// view; for a public view it is true when its owner differs from the current user; for
			// any other type it is false. ShowView receives the negation, so a private view among
			// two private views passes true.
			bool vrlCanEdit = vrcGridContainer.Selected.TypeEnum == E_ViewType.Private && vrcGridContainer.Views.Where(v => v.TypeEnum == E_ViewType.Private).Count() == 1;
			if (vrcGridContainer.Selected.TypeEnum == E_ViewType.Public) {
				vrlCanEdit = vrcGridContainer.Selected.UserId != Cl_ProgramProperties.User.Id;
			}

			// The grid's current layout is read before the dialog and handed to ShowView as the
			// data to load.
			var vrlCurrentViewData = vrcGridContainer.ViewControl.GetGridData(vrcGridContainer.GridView);
            if (ShowView(vrcGridContainer.Selected, vrcGridContainer.GridView, vrcGridContainer.GetDefaultData(), !vrlCanEdit, vrlCurrentViewData)) {
                vrcGridContainer.RefreshViews();
            }            
        }

        private bool ShowView(ClE_View vrpView, ISupportXtraSerializer vrpGrid, byte[] vrpDefaultData, bool vrpCanEditRange, byte[] vrpDataToLoad) {
            var vrlNeedUpdate = false;
            // When the ViewControl's dialog reports a change, the grid is restored from the view's
            // saved Data and the caller refreshes the view list.
            if (vrcGridContainer.ViewControl.ShowView(vrpView, vrpGrid, vrpDefaultData, vrpCanEditRange, vrpDataToLoad)) {
                vrcGridContainer.ViewControl.RestoreViewControlData(vrpGrid, vrpView.Data);
                vrlNeedUpdate = true;
            }
            return vrlNeedUpdate;
        }

        private void vrlItem_ItemClick(Object vrpSender, ItemClickEventArgs vrpE) {
			// Any other checked item is the previously selected view.
			var vrlCheckItem = vrpE.Item as BarCheckItem;
			var vrlRadioItem = vrcButtonsViews.Select(c => c.Key).Where(c => c != vrlCheckItem).Select(c => c).SingleOrDefault(b => b.Checked);
			// No other item is checked, so the clicked item was already the selected view;
			// re-checking it keeps one view checked and nothing is switched.
			if (vrlRadioItem == null) {
				vrlCheckItem.Checked = true;
				return;
			}
			vrlRadioItem.Checked = false;

			// The current layout is saved into the outgoing view before ChangeSelected switches
			// away from it.
			vrcGridContainer.Selected.Data = vrcGridContainer.ViewControl.GetGridData(vrcGridContainer.GridView);
			vrcGridContainer.ChangeSelected(vrcButtonsViews[vrlCheckItem]);
		}

        private string FileDialog(string vrpFileExt) {
			using (var vrlSave = new SaveFileDialog()) {
				// For "pdf" the filter reads "Pliki *.pdf | *.pdf". The method returns the chosen
				// path, or null on cancel, which each export handler treats as doing nothing.
				vrlSave.Filter = string.Format("Pliki *.{0} | *.{0}", vrpFileExt);
				if (vrlSave.ShowDialog() == DialogResult.OK) {
					return vrlSave.FileName;
				}
			}
		    return null;

		}

        private void mciCopyList_ItemClick(Object vrpSender, ItemClickEventArgs vrpE) {
			using (var memoryStream = new MemoryStream()) {
				// Writing leaves the stream at its end, so it is rewound before reading; the text
				// is decoded with Encoding.Default and placed on the clipboard as Unicode text.
				vrcGridContainer.ViewControl.ExportToText(memoryStream); 
				memoryStream.Position = 0;
				using (var vrlStreamReader = new StreamReader(memoryStream, Encoding.Default)) {
					var vrlText = vrlStreamReader.ReadToEnd();
					Clipboard.SetText(vrlText, TextDataFormat.UnicodeText);
				}
			}
		}

        private void mciExportAsXls_ItemClick(Object vrpSender, ItemClickEventArgs vrpE) {
			// Asks for the xlsx extension and writes xlsx, while the item's caption is xls.
			var vrlDialogResult = FileDialog("xlsx");
            if (vrlDialogResult != null) {
                // FileMode.Create replaces any existing file of that name, and the stream closes
                // once the export returns; the other export handlers follow the same pattern.
                using (var vrlStream = new FileStream(vrlDialogResult, FileMode.Create)) {
                    vrcGridContainer.ViewControl.ExportToXlsx(vrlStream);
                }
            }
		}

        private void mciExportAsTxt_ItemClick(Object vrpSender, ItemClickEventArgs vrpE) {
			var vrlDialogResult = FileDialog("txt");
            if (vrlDialogResult != null) {
                using (var vrlStream = new FileStream(vrlDialogResult, FileMode.Create)) {
                    vrcGridContainer.ViewControl.ExportToText(vrlStream);
                }
            }
        }

        private void mciExportAsRtf_ItemClick(Object vrpSender, ItemClickEventArgs vrpE) {
			var vrlDialogResult = FileDialog("rtf");
			if (vrlDialogResult != null) {
				using (var vrlStream = new FileStream(vrlDialogResult, FileMode.Create)) {
					vrcGridContainer.ViewControl.ExportToRtf(vrlStream);
				}
			}
		}

        private void mciExportAsCsv_ItemClick(Object vrpSender, ItemClickEventArgs vrpE) {
			var vrlDialogResult = FileDialog("csv");
			if (vrlDialogResult != null) {
				using (var vrlStream = new FileStream(vrlDialogResult, FileMode.Create)) {
					vrcGridContainer.ViewControl.ExportToCsv(vrlStream);
				}
			}
		}

        private void mciExportAsPdf_ItemClick(Object vrpSender, ItemClickEventArgs vrpE) 
		{
			var vrlDialogResult = FileDialog("pdf");
			if (vrlDialogResult != null)
			{
				using (var vrlStream = new FileStream(vrlDialogResult, FileMode.Create))
				{
					vrcGridContainer.ViewControl.ExportToPdf(vrlStream);
				}
			}
		}

  		/// <summary>
		///  Wywołanie menu kontekstowego pod aktualną pozycją kursora
		/// </summary>
		public virtual void ShowObjectMenu() {
			// The object menu holds the merged bar manager items and all merged popups; the simple
			// menu holds only popups merged with the always-visible flag.
			vrcObjectContextMenu.ShowPopup(Control.MousePosition);
		}

        /// <summary>
        /// Wywołanie menu kontekstowego pod aktualną pozycją kursora
        /// </summary>
        public virtual void ShowSimpleMenu() {
            vrcSimpleContextMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Metoda służąca do relizacji mechanizmu odpowiedzialnego za zwolnienie nieużytkowanych zasobów obiektu zarządzającego menu
        /// </summary>
        public void Dispose() {
			// Nulling the field makes a second Dispose call do nothing.
			if (vrcBarManager != null) {
				vrcBarManager.Dispose();
				vrcBarManager = null;
			}
		}
		
		/// <summary>
		/// Dodanie pozycji menu dla widoku
		/// </summary>
		/// <param name="vrpView">Widok</param>
		public void AddView(ClE_View vrpView) {
			if (!vrpView.Default) {
				var vrlItem = new BarCheckItem(vrcBarManager, false);
				vrlItem.Caption = vrpView.Name;
				// The currently selected view starts out checked.
				if (vrpView == vrcGridContainer.Selected) {
					vrlItem.Checked = true;
				}
				vrlItem.ItemClick += vrlItem_ItemClick;
				vrcButtonsViews.Add(vrlItem, vrpView);
                BarItemLink fileItem = null;
                // Finds the creator's link so the new view is inserted in front of it, keeping the
                // creator as the last entry of the views submenu.
                foreach (BarItemLink item in mciViewsSub.ItemLinks) {
                    if (item.Item == mciViewControlCreator) {
                        fileItem = item;
                        break;
                    }
                }
                mciViewsSub.InsertItem(fileItem, vrlItem);
            }
		}

        /// <summary>
		/// Usuwanie pozycji menu odpowiadającej widokowi
		/// </summary>
		/// <param name="vrpView">Widok</param>
		public void RemoveView(ClE_View vrpView) {
			// The menu link and the entry in vrcButtonsViews are removed; the item itself is kept.
			if (!vrpView.Default && vrcButtonsViews.ContainsValue(vrpView)) {
				// Finds the check item mapped to the view, then that item's link in the views
				// submenu.
				var vrlItem = vrcButtonsViews.Single(c => c.Value == vrpView).Key;
                BarItemLink fileItem = null;
                foreach (BarItemLink item in mciViewsSub.ItemLinks) {
                    if (item.Item == vrlItem) {
                        fileItem = item;
                        break;
                    }
                }
                mciViewsSub.RemoveLink(fileItem);
                vrcButtonsViews.Remove(vrlItem);
            }
		}
	}
}
