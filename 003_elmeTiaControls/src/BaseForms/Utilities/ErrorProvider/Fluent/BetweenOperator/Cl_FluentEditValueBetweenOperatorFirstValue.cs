/*
 * One step of a fluent between-range check. It records on the shared container whether the lower
 * bound counts as inside the range. It then hands that same container to the step that takes the
 * upper bound.
 */
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator
{
    internal class Cl_FluentEditValueBetweenOperatorFirstValue<T> : I_FluentEditValueBetweenOperatorFirstValue<Control>
    {
        /// <summary>
        /// Shared by reference with the later steps of the chain, so the flag set here is what the
        /// finished validation delegate reads.
        /// </summary>
        private Cl_BetweenOperatorContainer<T> vrcContainer;

        public Cl_FluentEditValueBetweenOperatorFirstValue(Cl_BetweenOperatorContainer<T> vrpContainer)
        {
            vrcContainer = vrpContainer;
        }

        public I_FluentEditValueBetweenOperatorFirstValueInterval<Control> Exclude()
        {
            vrcContainer.FirstValueIncluded = false;
            return new Cl_FluentEditValueBetweenOperatorFirstValueInterval<T>(vrcContainer);
        }

        public I_FluentEditValueBetweenOperatorFirstValueInterval<Control> Include()
        {
            vrcContainer.FirstValueIncluded = true;
            return new Cl_FluentEditValueBetweenOperatorFirstValueInterval<T>(vrcContainer);
        }
    }
}
