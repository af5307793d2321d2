/*
 * Form presenter that carries the edited entity as an untyped object, which is null unless given
 * to the constructor. It offers empty hooks for copying values between the form's controls and
 * that entity in either direction.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace elmeTia.Controls.BaseForms.Presenter
{
    public abstract class ClP_EntityBaseForm : ClP_BaseForm
    {
        #region Properties
        public object Entity { get; protected set; }
        #endregion

        #region Consturctor
        public ClP_EntityBaseForm(I_EntityBaseForm vrpView, object vrpEntity = null) : base(vrpView)
        {
            Entity = vrpEntity;
        }
        #endregion

        #region ** interface implementation **
        public virtual void RewriteValuesFromControlsToEntity() { }

        public virtual void RewriteValuesFromEntityToControls() { }
        #endregion
    }
}
