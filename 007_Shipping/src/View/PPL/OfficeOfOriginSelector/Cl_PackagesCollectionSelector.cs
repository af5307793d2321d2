using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Shipping.View.PPL.OfficeOfOriginSelector.Entity;
using Shipping.View.PPL.OfficeOfOriginSelector.Interface;

namespace Shipping.View.PPL.OfficeOfOriginSelector
{
	/// <summary>
	/// Lets the user tick which open packages collections are sent; a cancelled dialog selects none.
	/// </summary>
	public class Cl_PackagesCollectionSelector : XtraForm, I_PackagesCollectionSelector, I_PackagesCollectionList
	{
		private CheckedListBox frchlPackagesCollections;
		private SimpleButton btnOk;
		private SimpleButton btnCancel;

		public Cl_PackagesCollectionSelector()
		{
			InitializeComponent();
		}

		public ICollection<ClE_PackagesCollectionByOfficeOfOrigin> DataSource { get; set; }

		/// <summary>
		/// Shows a modal dialog. Each buffer starts ticked when its active flag is true. Cancel or
		/// closing the window returns an empty list, never null. A null array throws before the
		/// dialog opens.
		/// </summary>
		public IEnumerable<Cl_PPLWebService.buforType> GetSelectedPackagesCollections(Cl_PPLWebService.buforType[] vrpBuffList)
		{
			DataSource = vrpBuffList.Select(x => new ClE_PackagesCollectionByOfficeOfOrigin { Buffor = x }).ToList();
			// Clearing keeps items from an earlier call from showing again when the same form is
			// reused.
			frchlPackagesCollections.Items.Clear();
			foreach (ClE_PackagesCollectionByOfficeOfOrigin vrlItem in DataSource)
			{
				frchlPackagesCollections.Items.Add(vrlItem, vrlItem.Buffor.active);
			}

			if (ShowDialog() != DialogResult.OK)
			{
				return new List<Cl_PPLWebService.buforType>();
			}

			// The cast holds because only ClE_PackagesCollectionByOfficeOfOrigin items are added
			// above. The result follows list order.
			return frchlPackagesCollections.CheckedItems.Cast<ClE_PackagesCollectionByOfficeOfOrigin>().Select(x => x.Buffor).ToList();
		}

		/// <summary>
		/// With CheckOnClick a single click toggles a box. AcceptButton and CancelButton map Enter
		/// and Esc to the OK and Cancel results that the caller tests.
		/// </summary>
		private void InitializeComponent()
		{
			this.frchlPackagesCollections = new CheckedListBox();
			this.btnOk = new SimpleButton();
			this.btnCancel = new SimpleButton();
			this.SuspendLayout();
			this.frchlPackagesCollections.CheckOnClick = true;
			this.frchlPackagesCollections.Location = new System.Drawing.Point(12, 12);
			this.frchlPackagesCollections.Name = "frchlPackagesCollections";
			this.frchlPackagesCollections.Size = new System.Drawing.Size(400, 184);
			this.frchlPackagesCollections.TabIndex = 0;
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(256, 206);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "Wyślij";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(337, 206);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Anuluj";
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(424, 241);
			this.Controls.Add(this.frchlPackagesCollections);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Name = "Cl_PackagesCollectionSelector";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Wybierz zbiory do wysłania";
			this.ResumeLayout(false);
		}
	}
}
