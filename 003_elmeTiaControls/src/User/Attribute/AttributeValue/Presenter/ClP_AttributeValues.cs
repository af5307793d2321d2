/*
 * Edits, in memory only, the Values collection of the attribute held by the view; nothing here
 * writes to storage. Add appends an active value tied to the attribute's Id, and Remove only
 * clears Active. LoadDataSource shows the active values and loads them from ClM_Attribute the
 * first time Values is null.
 */
using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.User.Attribute.AttributeValue.Interface;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.AttributeValue.Presenter
{
    /// <summary>
    /// Presenter of the values of one attribute. The values are edited in the grid and saved
    /// with the attribute; removing only deactivates a value.
    /// </summary>
    internal class ClP_AttributeValues : ClP_FilterableBaseList<ClE_AttributeValue>
    {
        public ClP_AttributeValues(I_AttributeValues vrpView)
            : base(vrpView)
        {
        }

        public override bool Add()
        {
            View.UserAttribute.Values.Add(new ClE_AttributeValue { Active = true, AttributeId = View.UserAttribute.Id });
            return true;
        }

        public override bool Edit(ClE_AttributeValue vrpChoosedObject)
        {
            // Values are typed into the grid, so no edit dialog opens and false is returned.
            return false;
        }

        public override bool Remove(ClE_AttributeValue vrpChoosedObject)
        {
            // The inactive value stays in Values and drops out of the grid through the Active
            // filter in LoadDataSource.
            vrpChoosedObject.Active = false;
            return true;
        }

        protected internal override void LoadDataSource()
        {
            // Null means not yet loaded; an empty list counts as loaded, so an attribute without
            // values is not reloaded.
            if (View.UserAttribute.Values == null)
            {
                View.UserAttribute.Values = new ClM_Attribute().LoadValues(View.UserAttribute.Id);
            }

            // The grid binds a new filtered list, but its items are the same objects held in
            // Values, so edits typed in the grid reach the attribute.
            vrcView.DataSource = View.UserAttribute.Values.Where(x => x.Active).ToList();
        }

        private I_AttributeValues View => vrcView as I_AttributeValues;
    }
}
