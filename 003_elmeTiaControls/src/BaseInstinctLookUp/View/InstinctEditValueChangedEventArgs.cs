namespace elmeTia.Controls.BaseInstinctLookUp.View
{
    using System;

    /// <summary>
    /// Klasa zawierająca argumenty zdarzenia EditValueChanged
    /// </summary>
    public class InstinctEditValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Metoda tworzenia obiektu klasy InstinctEditValueChangedEventArgs
        /// </summary>
        /// <param name="vrpEditValue">nowa wartość kontrolki</param>
        public InstinctEditValueChangedEventArgs(int? vrpEditValue)
        {
            // Carries the value after the change; null means the control holds no selection.
            this.EditValue = vrpEditValue;
        }

        /// <summary>
        /// Nowa wartość kontrolki
        /// </summary>
        public int? EditValue { get; private set; }
    }
}
