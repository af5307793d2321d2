/*
 * Editable grid of one attribute's values with a single Value column, backed by
 * ClP_AttributeValues. Initialize(common, attribute) stores UserAttribute before calling the base
 * Initialize. The order matters because the presenter's LoadDataSource and Add dereference
 * View.UserAttribute.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.User.Attribute.AttributeValue.Interface;
using elmeTia.Controls.User.Attribute.AttributeValue.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.AttributeValue.View
{
    /// <summary>
    /// Values of one user attribute, typed in the grid.
    /// </summary>
    public class UC_AttributeValues : UC_FilterableBaseList, I_AttributeValues
    {
        public UC_AttributeValues()
        {
            // Turned on so values are typed straight into rows bound to the attribute's value
            // objects.
            grvGridView.OptionsBehavior.Editable = true;
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Wartość", FieldName = "Value", Visible = true, VisibleIndex = 0 }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_AttributeValues(this);
        }

        public void Initialize(I_Common vrpCommon, ClE_UserAttribute vrpUserAttribute)
        {
            UserAttribute = vrpUserAttribute;
            Initialize(vrpCommon);
        }

        public I_Common Common => vrcCommon;

        /// <summary>
        /// Private setter; only Initialize assigns it.
        /// </summary>
        public ClE_UserAttribute UserAttribute { get; private set; }

        public ICollection<ClE_AttributeValue> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<ClE_AttributeValue>; }
            // The collection is bound as given; the getter returns null if the binding source
            // holds another type.
            set { this.InvokeOnUiThreadIfRequired(() => MainBindingSource.DataSource = value); }
        }
    }
}
