/*
 * Chooses a customer through a three-part list. Frm_CustomerChoice hosts UC_CustomerList, whose
 * CreatePresenter supplies ClP_CustomerList. The presenter's LoadDataSource fills the view's
 * DataSource with every customer returned for a default Cl_CustomerFilter. The chosen row comes
 * back through SelectedCustomer. The presenter throws NotSupportedException for add, edit and
 * remove, so the list serves only for choosing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Customer.Business;
using elmeTia.Customer.Entity;
using elmeTia.Customer.Utilities;

namespace Shipping.View
{
    /// <summary>
    /// Chooser of the shipment's recipient among the customers.
    /// </summary>
    internal class Frm_CustomerChoice : Frm_BaseList
    {
        public Frm_CustomerChoice()
            : base(new UC_CustomerList(), true, ShippingCommon.Cl_Common.Common, false)
        {
            this.Name = "Frm_CustomerChoice";
            this.Text = "Wybierz kontrahenta";
        }

        /// <summary>
        /// The form state (E_FormState) the chooser is opened in.
        /// </summary>
        public Int16 Status { get; set; }

        public ClE_Customer SelectedCustomer
        {
            // Null when nothing is selected or the selected object is not a ClE_Customer.
            get { return SelectedObject as ClE_Customer; }
        }
    }

    internal class UC_CustomerList : UC_BaseList, I_BaseList<ClE_Customer>
    {
        public UC_CustomerList()
        {
            // FieldName strings must match ClE_Customer property names; the compiler does not
            // check them.
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Symbol", FieldName = "Symbol", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "Name", Visible = true, VisibleIndex = 1 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_CustomerList(this);
        }

        public ICollection<ClE_Customer> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<ClE_Customer>; }
            // The getter's cast gives null unless the value set here implements
            // ICollection<ClE_Customer>.
            set { MainBindingSource.DataSource = value; }
        }
    }

    internal class ClP_CustomerList : ClP_BaseListGeneric<ClE_Customer>
    {
        public ClP_CustomerList(I_BaseList<ClE_Customer> vrpView)
            : base(vrpView)
        {
        }

        public override bool Add()
        {
            // Edit and Remove below throw the same exception, so no path changes customers from
            // this list.
            throw new NotSupportedException();
        }

        public override bool Edit(ClE_Customer vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        public override bool Remove(ClE_Customer vrpChoosedObject)
        {
            throw new NotSupportedException();
        }

        protected override void LoadDataSource()
        {
            // ToList materialises the customers into a List, which implements ICollection and so
            // satisfies the view's DataSource getter cast.
            vrcView.DataSource = ClM_Customer.LoadCustomer(new Cl_CustomerFilter()).ToList();
        }
    }
}
