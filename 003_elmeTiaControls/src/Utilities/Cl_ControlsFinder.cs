using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.Utilities
{
    /// <summary>
    /// Klasa wyszukująca kontrolki danego typu
    /// </summary>
    /// <typeparam name="T">Typ kontrolki</typeparam>
    public class Cl_ControlsFinder<T> where T:class
    {
        #region Private methods

        /// <summary>
        /// Metoda zwracająca kontrolki, które dziedzicza po T
        /// </summary>
        /// <param name="vrpControl">Poszukiwana kontrolka</param>
        /// <returns>Kontrolki, które są lub dziedzicza po T</returns>
        private IEnumerable<T> GetControlType(Control vrpControl)
        {
            // Searches depth-first and adds descendants before the control itself. For example,
            // with a panel holding a text box and T as Control, the result is the text box, then
            // the panel.
            List<T> vrlList = new List<T>();

            if (vrpControl.HasChildren)
            {
                vrlList.AddRange(this.FindControls(vrpControl.Controls));
            }

            // A control that is not a T is skipped, but its children have already been searched
            // above.
            T vrlControl = vrpControl as T;
            if (vrlControl != null)
            {
                vrlList.Add(vrlControl);
            }

            return vrlList;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Metoda wyszukująca danej kontrolki na danej formie
        /// </summary>
        /// <param name="vrpControls">Podstawowa kontrolka, po której będą szukane kontrolki opisane konkretnym typem</param>
        /// <returns>Kontrolki danego typu</returns>
        public IEnumerable<T> FindControls(IEnumerable<Control> vrpControls)
        {
            // Results follow the order of the given collection, each item with its full subtree.
            // An empty collection gives an empty list.
            List<T> vrlList = new List<T>();
            foreach (Control vrlControl in vrpControls)
            {
                vrlList.AddRange(this.GetControlType(vrlControl));
            }

            return vrlList;
        }

        /// <summary>
        /// Metoda wyszukująca danej kontrolki na danej formie
        /// </summary>
        /// <param name="vrpControls">Podstawowa kontrolka, po której będą szukane kontrolki opisane konkretnym typem</param>
        /// <returns>Kontrolki danego typu</returns>
        public IEnumerable<T> FindControls(Control.ControlCollection vrpControls)
        {
            // ControlCollection is not an IEnumerable<Control>, so it is cast to call the overload
            // above.
            IEnumerable<Control> vrlListControl = vrpControls.Cast<Control>();
            return this.FindControls(vrlListControl);
        }

        #endregion
    }
}
