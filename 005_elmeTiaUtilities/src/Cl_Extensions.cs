using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using elmeTia.Utilities.AppearanceManager;

namespace elmeTia.Utilities
{
    public static class Cl_Extensions
    {
        /// <summary>
        /// Ustawia wygląd wybranej kontrolki zgodnie z wybranym prestem.
        /// </summary>
        /// <param name="vrpObject">Kontrolka, której zostanie zmieniony wygląd.</param>
        /// <param name="vrpPreste">Przestet kolorystyczny.</param>
        public static void SetPreset(this AppearanceObject vrpObject, E_AppearancePreset vrpPreste)
        {
            Cl_AppearanceManager.SetAppearance(vrpObject, vrpPreste);
        }

        /// <summary>
        /// Ustawia przekazane kolory w obiekcie wyglądu
        /// </summary>
        /// <param name="vrpObject">Obiekt wyglądu</param>
        /// <param name="vrpBackColor">Kolor tła</param>
        /// <param name="vrpBackColor2">Drugi kolor tła</param>
        /// <param name="vrpForeColor">Kolor tekstu</param>
        public static void SetColor(this AppearanceObject vrpObject, Color vrpBackColor, Color vrpBackColor2, Color vrpForeColor)
        {
            Cl_AppearanceManager.SetAppearance(vrpObject, vrpBackColor, vrpBackColor2, vrpForeColor);
        }

        /// <summary>
        /// Runs the action over the whole sequence at once. It then returns the same sequence,
        /// which a caller that keeps chaining will enumerate again.
        /// </summary>
        public static IEnumerable<T> Foreach<T>(this IEnumerable<T> vrpIEnumerable, Action<T> vrpAction)
        {
            foreach (var item in vrpIEnumerable)
            {
                vrpAction.Invoke(item);
            }
            return vrpIEnumerable;
        }

        /// <summary>
        /// Wykonuje zaokrąglenie czasu na podanym poziomie dokładności
        /// </summary>
        /// <param name="vrpTimeSpan">Obiekt TimeSpan</param>
        /// <param name="vrpPrecission">Dokładność zaokrąglania</param>
        /// <returns>Zaokrąglony czas TimeSpan</returns>
        public static TimeSpan Round(this TimeSpan vrpTimeSpan, int vrpPrecission)
        {
            // The precision is the number of decimal places of a second. A value of 0 rounds to
            // whole seconds.
            if (vrpPrecission < 0)
            {
                throw new ArgumentOutOfRangeException("Wartość zaokrąglenia nie może być mniejsza od 0");
            }
            // One second is 10^7 ticks, so the step is 10^(7-p) ticks. For p=3 the step is 10,000
            // ticks (1 ms), and 1.2345678 s becomes 1.235 s. Math.Round rounds exact halves to the
            // even step.
            int lrlBase = (int)Math.Pow(10, 7 - vrpPrecission);
            return new TimeSpan((long)Math.Round(1.0 * vrpTimeSpan.Ticks / lrlBase) * lrlBase);
        }

        /// <summary>
        /// Blocks until the UI thread has run the action. If the control is already disposed, or
        /// becomes disposed during Invoke, the action is silently dropped.
        /// </summary>
        public static void InvokeOnUiThreadIfRequired(this Control vrpControl, Action vrpAction)
        {
            if (vrpControl.InvokeRequired)
            {
                if (!vrpControl.IsDisposed)
                {
                    try
                    {
                        vrpControl.Invoke(vrpAction);
                    }
                    catch (ObjectDisposedException)
                    { }
                }
            }
            else
            {
                vrpAction.Invoke();
            }
        }
    }
}
