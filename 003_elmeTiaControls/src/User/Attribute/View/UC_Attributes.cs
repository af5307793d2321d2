/*
 * Grid list of user attributes built on the filterable base list. The constructor adds Symbol,
 * Name and Description columns, and CreatePresenter hands this view to ClP_Attributes. Common,
 * ExcludedValues and DataSource are exposed through I_Attributes. The two-argument Initialize
 * first runs the base Initialize with the common object and then stores the excluded ids.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.User.Attribute.Interface;
using elmeTia.Controls.User.Attribute.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.View
{
    /// <summary>
    /// List of user attributes, without the ids given as excluded values.
    /// </summary>
    public class UC_Attributes : UC_FilterableBaseList, I_Attributes
    {
        public UC_Attributes()
        {
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Symbol", FieldName = "Symbol", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa", FieldName = "Name", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Opis", FieldName = "Description", Visible = true, VisibleIndex = 2 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_Attributes(this);
        }

        public void Initialize(I_Common vrpCommon, IEnumerable<int> vrpExcludedValues)
        {
            Initialize(vrpCommon);
            SetExcludedValues(vrpExcludedValues);
        }

        public void SetExcludedValues(IEnumerable<int> vrpExcludedValues)
        {
            // Only the reference is kept, so a lazy sequence is evaluated again each time
            // ExcludedValues is read.
            ExcludedValues = vrpExcludedValues;
        }

        /// <summary>
        /// There is no initializer, so this stays null until SetExcludedValues runs, directly or
        /// through Initialize.
        /// </summary>
        public IEnumerable<int> ExcludedValues { get; private set; }

        public I_Common Common => vrcCommon;

        public ICollection<ClE_UserAttribute> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<ClE_UserAttribute>; }
            // Writes go through InvokeOnUiThreadIfRequired. Reads use as, so they yield null when
            // the binding source holds anything other than a collection of ClE_UserAttribute.
            set { this.InvokeOnUiThreadIfRequired(() => MainBindingSource.DataSource = value); }
        }
    }
}
