/*
 * Typed layer over ClP_EntityBaseForm. Its Entity hides the base property but reads and writes the
 * same stored object, so both properties always refer to one value.
 */
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.Presenter
{
    /// <summary>
    /// Klasa reprezentująca bazowego presentera dla encji
    /// </summary>
public abstract class ClP_EntityBaseFormGeneric<T> : ClP_EntityBaseForm where T : class
    {
        #region Properties
        public new T Entity
        {
            get
            {
                // The as cast gives null when the stored object is not a T, for example after the
                // base setter stored an object of another type.
                return base.Entity as T;
            }
            protected set
            {
                base.Entity = value;
            }
        }
        #endregion

        #region ** interface implementation **
        public ClP_EntityBaseFormGeneric(I_EntityBaseForm vrpView, T vrpEntity = null) : base(vrpView, vrpEntity)
        {

        }
        #endregion
    }
}
