/*
 * User control that shows AllegroOneShipmentService rows in the base list grid, with its presenter
 * supplied through CreatePresenter.
 */
using DevExpress.XtraGrid.Views.Base;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.View.AllegroOne.Details.Interface;
using Shipping.View.AllegroOne.Details.Model;
using System.Collections.Generic;

namespace Shipping.View.AllegroOne.Details.View
{
    public partial class UC_AllegroOneShipmentServicesList : UC_BaseList, I_AllegroOneShipmentServicesList
    {

        public UC_AllegroOneShipmentServicesList()
        {
            InitializeComponent();
            // Editing is switched on only at run time so the Checked column can be ticked. The
            // designer keeps Description read-only.
            if (!DesignMode)
            {
                grvGridView.OptionsBehavior.Editable = true;
            }
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new Shipping.View.AllegroOne.Details.Presenter.ClP_AllegroOneShipmentServicesList(this);
        }

        /// <summary>
        /// The getter returns null when the binding source holds anything else, such as the type
        /// set by the designer before any rows are assigned.
        /// </summary>
        public ICollection<AllegroOneShipmentService> DataSource { get => MainBindingSource.DataSource as ICollection<AllegroOneShipmentService>; set => MainBindingSource.DataSource = value; }
    }
}
