/*
 * Grid list of user features, mirroring the attribute list. It adds Symbol, Name and Description
 * columns and creates ClP_Features over itself. Common, ExcludedValues and DataSource are exposed
 * through I_Features. Excluded ids start as an empty sequence and are replaced by
 * SetExcludedValues.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.User.Feature.Interface;
using elmeTia.Controls.User.Feature.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.View
{
    /// <summary>
    /// List of user features, without the ids given as excluded values.
    /// </summary>
    public class UC_Features : UC_FilterableBaseList, I_Features
    {
        /// <summary>
        /// With this empty default, ExcludedValues is not null before SetExcludedValues is called,
        /// unless null is passed to it.
        /// </summary>
        private IEnumerable<int> vrcExcludedValues = Enumerable.Empty<int>();

        public UC_Features()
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
            return new ClP_Features(this);
        }

        public I_Common Common => vrcCommon;

        public IEnumerable<int> ExcludedValues => vrcExcludedValues;

        public void SetExcludedValues(IEnumerable<int> vrpExcludedValues)
        {
            // The reference is kept as given, so passing null makes ExcludedValues null.
            vrcExcludedValues = vrpExcludedValues;
        }

        public ICollection<ClE_Feature> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<ClE_Feature>; }
            // The setter goes through InvokeOnUiThreadIfRequired. The getter returns null when the
            // source is not a collection of ClE_Feature.
            set { this.InvokeOnUiThreadIfRequired(() => MainBindingSource.DataSource = value); }
        }
    }
}
