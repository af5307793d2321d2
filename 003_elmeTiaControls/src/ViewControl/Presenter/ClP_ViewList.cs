/*
 * Presents the list of saved grid views and sends add, edit, duplicate and remove actions to the
 * grid container behind the I_ViewList view. Add, Edit and Duplicate all go through ShowView.
 * ShowView opens the container's view editor and, only when the editor reports success, reloads
 * the container's views, lists the non-default ones and refreshes the list. Remove asks for
 * confirmation, deletes through ClM_View and updates the list in the same way.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.Utilities;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Controls.ViewControl.Manager;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.ViewControl.Presenter
{
	internal class ClP_ViewList : ClP_FilterableBaseList<ClE_View>
	{
		#region Constructors

		internal ClP_ViewList (I_ViewList vrpView) : base (vrpView)
		{

		}

		#endregion Constructors

		#region Implementations of ClP_FilterableBaseList<ClE_View>

		/// <summary>
		/// The fourth argument to ShowView allows range editing unless the view is the only private
		/// one, or is public and owned by another user. For example, with two private views the
		/// count is 2, so editing is allowed; with a single private view it is not.
		/// </summary>
		public override bool Edit (ClE_View vrpChoosedObject)
		{
			bool vlIsOnlyPrivateView =
				vrpChoosedObject.TypeEnum == E_ViewType.Private &&
				View.GridContainer.Views.Where (v => v.TypeEnum == E_ViewType.Private).Count () == 1;
			if (vrpChoosedObject.TypeEnum == E_ViewType.Public)
			{
				vlIsOnlyPrivateView = vrpChoosedObject.UserId != Cl_ProgramProperties.User.Id;
			}
			return ShowView
				(vrpChoosedObject, View.GridContainer.GridView, View.GridContainer.GetDefaultData (), !vlIsOnlyPrivateView, vrpChoosedObject.Data);
		}

		public override bool Remove (ClE_View vrpChoosedObject)
		{
			// The last private view cannot be removed. The user gets a warning and nothing is
			// deleted.
			if (vrpChoosedObject.TypeEnum == E_ViewType.Private)
			{
				if (View.GridContainer.Views.Where (v => v.TypeEnum == E_ViewType.Private).Count () == 1)
				{
					Cl_Message.Messages.Warning ("Nie można usunąć ostatniego prywatnego widoku.", E_WhitespaceCharacterType.None);
					return false;
				}
			}
			if (Cl_Message.Messages.Question ("Czy na pewno chcesz usunąć wybrany widok?", E_WhitespaceCharacterType.None))
			{
				ClM_View vwManager = new ClM_View (Cl_Connection.ConnectionString);
				vwManager.ViewDelete (vrpChoosedObject);
				View.GridContainer.RefreshViews ();
				View.DataSource = View.GridContainer.Views.Where (v => !v.Default).ToList ();
				return true;
			}
			return false;
		}

		public override bool Add ()
		{
			// A new view has no saved data of its own, so the container's default data is loaded
			// into the editor.
			ClE_View vwItem = new ClE_View { ViewControlId = View.GridContainer.ViewControlEntity.Id };
			return ShowView (vwItem, View.GridContainer.GridView, View.GridContainer.GetDefaultData (), true,
			                 View.GridContainer.GetDefaultData ());
		}

		#endregion Implementations of ClP_FilterableBaseList<ClE_View>

		#region public functions

		public void Duplicate ()
		{
			ClE_View vlNewView = new ClE_View ();
			ClE_View vlCurrentView = View.GetCurrentObject () as ClE_View;
			// The byte array is copied, so editing the duplicate does not change the original
			// view's Data. The Id is not copied.
			vlNewView.Data = new byte[vlCurrentView.Data.Length];
			System.Array.Copy (vlCurrentView.Data, vlNewView.Data, vlCurrentView.Data.Length);
			vlNewView.Description = vlCurrentView.Description;
			vlNewView.Name = vlCurrentView.Name;
			vlNewView.TypeEnum = vlCurrentView.TypeEnum;
			vlNewView.UserId = Cl_ProgramProperties.User.Id;
			vlNewView.ViewControlId = vlCurrentView.ViewControlId;

			ShowView
				(vlNewView, View.GridContainer.GridView, View.GridContainer.GetDefaultData (), true, vlNewView.Data);
		}

		#endregion public functions

		#region private functions

		private bool ShowView (ClE_View vrpView, DevExpress.Utils.Serializing.ISupportXtraSerializer vrpGrid, byte[] vrpDefaultData, bool vrpCanEditRange, byte[] vrpDataToLoad)
		{
			bool vlReturn = false;

			if (View.GridContainer.ViewControl.ShowView (vrpView, vrpGrid, vrpDefaultData, vrpCanEditRange, vrpDataToLoad))
			{
				View.GridContainer.RefreshViews ();
				View.DataSource = View.GridContainer.Views.Where (v => !v.Default).ToList ();
				RefreshDataSource ();
				vlReturn = true;
			}
			return vlReturn;
		}

		#endregion private functions

		#region protected internal

		/// <summary>
		/// Left empty: the list is filled by assigning View.DataSource after each change instead.
		/// </summary>
		protected internal override void LoadDataSource ()
		{
		}

		#endregion protected internal

		#region fields propety

		private I_ViewList View
		{
			get{return vrcView as I_ViewList;}
		}

		#endregion fields propety
	}
}
