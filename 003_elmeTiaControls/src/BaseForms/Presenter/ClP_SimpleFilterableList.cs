/*
 * List presenter built on ClP_FilterableBaseList. Its add, edit and remove all return false, and
 * its data loading does nothing.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace elmeTia.Controls.BaseForms.Presenter
{
    public class ClP_SimpleFilterableList<T> : ClP_FilterableBaseList<T> where T : class
    {
        public ClP_SimpleFilterableList(I_BaseList<T> vrpView) : base(vrpView)
        {
        }

        public override bool Edit(T vrpChoosedObject)
        {
            return false;
        }

        public override bool Remove(T vrpChoosedObject)
        {
            return false;
        }

        public override bool Add()
        {
            return false;
        }

        protected internal override void LoadDataSource()
        {
        }
    }
}
