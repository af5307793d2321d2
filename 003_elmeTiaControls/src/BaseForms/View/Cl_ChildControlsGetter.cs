namespace elmeTia.Controls.BaseForms.View
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using elmeTia.Controls.Utilities;

    using DevExpress.XtraEditors;

    /// <summary>
    /// Klasa do wyciągania kontrolek dzieci z kontenerów
    /// </summary>
    public class Cl_ChildControlsGetter : I_ChildControlsGetter
    {
        /// <summary>
        /// Metoda zwracająca kontrolki dzieci
        /// </summary>
        /// <param name="vrpControl">Kontrolka, której dzieci szukamy</param>
        /// <returns>metoda zwracająca wszystkie kontrolki dzieci w przeciwieństwie do kontrolki Children, która zwraca tylko te bezpośrednie</returns>
        public IEnumerable<Control> GetChildControls(Control vrpControl)
        {
            // Only the descendants are returned, not vrpControl itself.
            return this.GetChildControls(vrpControl.Controls.Cast<Control>());
        }

        /// <summary>
        /// Metoda zwracająca kontrolki dzieci
        /// </summary>
        /// <param name="vrpControls">Kontrolki, wkotrych szukamy dzieci</param>
        /// <returns>metoda zwracająca wszystkie kontrolki dzieci w przeciwieństwie do kontrolki Children, która zwraca tylko te bezpośrednie</returns>
        public IEnumerable<Control> GetChildControls(IEnumerable<Control> vrpControls)
        {
            foreach (Control vrlControl in vrpControls)
            {
                // DevExpress editors (BaseEdit) are returned whole, and their inner controls are
                // not listed. Any other container is searched recursively.
                if (vrlControl.HasChildren && !(vrlControl is BaseEdit))
                {
                    foreach (Control vrlSubControl in this.GetChildControls(vrlControl.Controls.Cast<Control>()))
                    {
                        yield return vrlSubControl;
                    }
                }

                // Each child comes after all of its own descendants, so the order is depth-first
                // with parents last.
                yield return vrlControl;
            }
        }
    }
}
