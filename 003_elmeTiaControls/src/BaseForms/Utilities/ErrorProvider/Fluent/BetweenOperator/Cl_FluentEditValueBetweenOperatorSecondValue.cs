/*
 * Final step of the between-range chain. It records whether the upper bound is inclusive, builds
 * the comparison delegate from the shared container and registers it on the container's validation
 * object. It returns that object so further rules can be chained.
 */
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator
{
    public class Cl_FluentEditValueBetweenOperatorSecondValue<T> : I_FluentEditValueBetweenOperatorSecondValue<Control>
    {
        private Utilities.Cl_BetweenOperatorContainer<T> vrcContainer;

        public Cl_FluentEditValueBetweenOperatorSecondValue(Utilities.Cl_BetweenOperatorContainer<T> vrpContainer)
        {
            vrcContainer = vrpContainer;
        }

        public I_FluentEditValueValidation<Control> Exclude()
        {
            vrcContainer.SecondtValueIncluded = false;
            // Flags are read inside the delegate each time it runs, so the flag set just above is
            // the one the check uses. ValidationObject must already be set, or this call throws
            // NullReferenceException.
            vrcContainer.ValidationObject.AddMethodToCheck(GetMethodToCheck());

            return vrcContainer.ValidationObject;
        }

        private Func<bool> GetMethodToCheck()
        {
            Utilities.Cl_BetweenOperatorMethodFactory<T> vrlFactory = new Utilities.Cl_BetweenOperatorMethodFactory<T>(vrcContainer);

            return vrlFactory.GetValidationMethod();
        }

        public I_FluentEditValueValidation<Control> Include()
        {
            vrcContainer.SecondtValueIncluded = true;
            vrcContainer.ValidationObject.AddMethodToCheck(GetMethodToCheck());

            return vrcContainer.ValidationObject;
        }
    }
}
