/*
 * Presenter of the single-attribute form. Its uniqueness checks compare Name or Symbol against
 * every attribute ClM_Attribute loads. Save hands the entity, Values included, to SaveWithValues.
 * Common comes from the I_Attribute view.
 */
using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.User.Attribute.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.Presenter
{
    /// <summary>
    /// Presenter of one user attribute; saving writes the attribute with its values.
    /// </summary>
    internal class ClP_Attribute : ClP_EntityBaseFormGeneric<ClE_UserAttribute>
    {
        private readonly ClM_Attribute vrcAttributeManager = new ClM_Attribute();

        public ClP_Attribute(I_Attribute vrpView, ClE_UserAttribute vrpEntity)
            : base(vrpView, vrpEntity)
        {
        }

        internal bool IsNameUnique(string vrpName)
        {
            // Skips the entity's own Id so an edited attribute does not clash with itself. The
            // comparison is an exact string match, and attributes are reloaded on every call.
            return !vrcAttributeManager.LoadAttributes().Any(x => x.Id != Entity.Id && x.Name == vrpName);
        }

        internal bool IsSymbolUnique(string vrpSymbol)
        {
            // Same rule as IsNameUnique, applied to Symbol.
            return !vrcAttributeManager.LoadAttributes().Any(x => x.Id != Entity.Id && x.Symbol == vrpSymbol);
        }

        protected internal override void Save()
        {
            vrcAttributeManager.SaveWithValues(Entity);
        }

        protected override I_Common GetCommon()
        {
            // View is cast with as, so this needs the view to implement I_Attribute.
            return View.Common;
        }

        private I_Attribute View => vrcView as I_Attribute;
    }
}
