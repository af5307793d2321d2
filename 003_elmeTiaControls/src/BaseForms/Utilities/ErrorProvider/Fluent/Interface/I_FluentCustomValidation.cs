using System;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    public interface I_FluentCustomValidation<T> : I_FluentValidation<T>
    {
        /// <summary>
        /// <para>Dodaje metodę do walidacji</para>
        /// </summary>
        /// <param name="vrpMehtod">Metoda do walidacji</param>
        /// <returns>Zwraca instancję</returns>
        I_FluentCustomValidation<T> AddMethodToCheck(Func<Boolean> vrpMehtod);
    }
}
