/*
 * Lets the user pick one courier account of a given courier type. On load it asks the shipping DAO
 * for that type's accounts, binds them to the lookup as Id/Name pairs and preselects the account
 * marked default. The save button copies the chosen Id into the public vrcCourierAccountId field.
 * The paired presenter only supplies the shared common object.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.DAL;
using ShippingCommon;
using static ShippingCommon.Cl_Common;

namespace Shipping.Utilities.Account.View {
	public partial class Frm_AccountChooser : Frm_BaseForm, I_ViewFormInfo {
		/// <summary>
		/// Keeps its earlier value, 0 at first, when save is clicked with no account selected.
		/// </summary>
		public int vrcCourierAccountId;
		ECourierType vrcCourierType;

		public Frm_AccountChooser(ECourierType courierType) {
			InitializeComponent();
			this.vrcCourierType = courierType;
		}

		protected override ClP_BaseForm CreatePresenter() => new ClP_AccountChooser(this);

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			I_ShippingDAO shippingDao = new Cl_ShippingDAO(Cl_Connection.ConnectionString);

			// The enum is passed as its integer value to select accounts of that courier only.
			var accountList = shippingDao.Query.CourierAccountQueryService.CourierAccountListLoad((int)this.vrcCourierType);
			this.bsCourierAccounts.DataSource = accountList.Select(x => new Cl_DictionaryObject {
				Id = x.Id,
				Name = x.Name,
				Description = x.Name
			});
			// When no account in the list is marked default, including an empty list,
			// no account is preselected.
			if (accountList.Any(x => x.IsDefault)) {
				// If several accounts are marked default, the first one in the list wins.
				this.lookUpEdit2.EditValue = accountList.First(x => x.IsDefault).Id;
			}
		}

		private void btnSave_Click(object sender, EventArgs e) {
			if (this.lookUpEdit2.EditValue != null) {
				this.vrcCourierAccountId = Convert.ToInt32(this.lookUpEdit2.EditValue);
			}
		}
	}

	public class ClP_AccountChooser : ClP_BaseForm {
		public ClP_AccountChooser(I_BaseForm vrpView) : base(vrpView) {
		}

		protected override I_Common GetCommon() {
			return Cl_Common.Common;
		}
	}
}
