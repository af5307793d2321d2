using System;
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent
{
    /// <summary>
    /// Applies each builder call to one Cl_FluentCustomValidation per control, so every control in
    /// the group ends up with identical settings but is registered separately.
    /// </summary>
    public class Cl_FluentCustomObjectsValidation : I_FluentCustomObjectsValidation<Control>
    {
        private readonly I_FluentErrorProvider<Control> vrcErrorProvider;
        //Lista zawiera walidacje dla poszczególnych kontrolek
        private readonly List<I_FluentCustomValidation<Control>> vrcValidations;

        public Cl_FluentCustomObjectsValidation(I_FluentErrorProvider<Control> vrpErrorProvider, params Control[] vrpControls)
        {
            //Właściwości wymagane do powiązania z error providerem
            vrcErrorProvider = vrpErrorProvider;
            // The list must exist before AddValidations runs, and vrcErrorProvider must be set
            // first because each child captures it.
            vrcValidations = new List<I_FluentCustomValidation<Control>>();

            // Passing no controls gives an empty group, in which every call does nothing and
            // EndValidation only returns the provider.
            AddValidations(vrpControls);
        }

        /// <summary>
        /// <para>Dodaje metodę do walidacji</para>
        /// </summary>
        /// <param name="vrpMehtod">Metoda walidacji</param>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomObjectsValidation<Control> AddMethodToCheck(Func<bool> vrpMehtod)
        {
            // The same delegate is added to every control, so a failing method marks every control
            // in the group.
            vrcValidations.ForEach(x => x.AddMethodToCheck(vrpMehtod));
            return this;
        }

        /// <summary>
        /// <para>Ustawia rodzaj walidacji</para>
        /// </summary>
        /// <param name="vrpErrorType">Rodzaj walidacji</param>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomObjectsValidation<Control> SetErrorType(E_ErrorType vrpErrorType)
        {
            vrcValidations.ForEach(x => x.SetErrorType(vrpErrorType));
            return this;
        }

        /// <summary>
        /// <para>Ustawia wiadomość walidacji</para>
        /// </summary>
        /// <param name="vrpErrorText">Tekst walidacji</param>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomObjectsValidation<Control> SetErrorMessage(String vrpErrorText)
        {
            vrcValidations.ForEach(x => x.SetErrorMessage(vrpErrorText));
            return this;
        }

        /// <summary>
        /// <para>Ustawia dynamiczną wiadomość walidacji</para>
        /// </summary>
        /// <param name="vrpDynamicErrorMessage">Dynamiczna wiadomość walidacji</param>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomObjectsValidation<Control> SetDynamicErrorMessage(Func<String> vrpDynamicErrorMessage)
        {
            vrcValidations.ForEach(x => x.SetDynamicErrorMessage(vrpDynamicErrorMessage));
            return this;
        }

        /// <summary>
        /// <para>Ustawia sprawdzanie podczas opuszczenia kontrolki</para>
        /// </summary>
        /// <returns>Zwraca instancję</returns>
        public I_FluentCustomObjectsValidation<Control> SetValidationOnLostFocus()
        {
            // Must come before EndValidation. The Leave handler is attached only during
            // registration, and only when this flag is already set.
            vrcValidations.ForEach(x=>x.SetValidationOnLostFocus());
            return this;
        }

        /// <summary>
        /// <para>Kończy BUILDER'a walidacji</para>
        /// </summary>
        /// <returns>Zwraca instancję</returns>
        public I_FluentErrorProvider<Control> EndValidation()
        {
            // Registers every child with the provider. Calling this twice registers each check
            // twice and attaches a second Leave handler.
            vrcValidations.ForEach(x => x.EndValidation());
            return vrcErrorProvider;
        }

        /// <summary>
        /// <para>Dodaje kontrolki do listy walidacji</para>
        /// </summary>
        /// <param name="vrpControls">Kontrolki</param>
        private void AddValidations(IEnumerable<Control> vrpControls)
        {
            foreach (var control in vrpControls)
            {
                // Each child gets the parent's provider, which is the one that receives the
                // registration in EndValidation.
                vrcValidations.Add(new Cl_FluentCustomValidation(vrcErrorProvider, control));
            }
        }
    }
}
