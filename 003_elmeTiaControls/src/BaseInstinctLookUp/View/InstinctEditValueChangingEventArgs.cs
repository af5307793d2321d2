namespace elmeTia.Controls.BaseInstinctLookUp.View
{
    using System;

    /// <summary>
    /// Klasa zawierająca argumenty zdarzenia EditValueChanging
    /// </summary>
    public class InstinctEditValueChangingEventArgs : EventArgs
    {
        /// <summary>
        /// Flaga zawierająca informację czy operacja ma być przerwana
        /// </summary>
        private bool vrcCancel;

        /// <summary>
        /// Metoda tworzenia obiektu klasy InstinctEditValueChangingEventArgs
        /// </summary>
        /// <param name="vrpOldValue">obecna wartość klasy</param>
        /// <param name="vrpNewValue">nowa wartość klasy</param>
        public InstinctEditValueChangingEventArgs(int? vrpOldValue, int? vrpNewValue)
        {
            this.OldValue = vrpOldValue;
            this.NewValue = vrpNewValue;
            // Starts as not cancelled; only a handler setting Cancel to true can stop the change.
            vrcCancel = false;
        }

        /// <summary>
        /// Obecna wartość klasy
        /// </summary>
        public int? OldValue { get; private set; }

        /// <summary>
        /// Nowa wartość klasy
        /// </summary>
        public int? NewValue { get; private set; }

        /// <summary>
        /// Flaga informująca czy operacja ma zostać odrzucona
        /// </summary>
        public bool Cancel
        {
            get
            {
                return vrcCancel;
            }
            set
            {
                // Once set to true, Cancel cannot be cleared again: later writes are ignored, so
                // one handler's veto survives any later handler that sets false.
                if (!vrcCancel)
                {
                    vrcCancel = value;
                }
            }
        }
    }
}
