namespace elmeTia.Controls.BaseInstinctLookUp.Utilities
{
    using System.Collections.Generic;

    /// <summary>
    /// Klasa obiektu, który jest przekazywany do BG 
    /// </summary>
    internal class Cl_WorkerResults<T> where T : class
    {
        /// <summary>
        /// Text wprowadzony na etapie pisania w kontrolce
        /// </summary>
        public string InputText
        {
            // Holds the text the query was run for; on completion it is compared with the editor's
            // current text to drop stale results.
            get;
            set;
        }

        /// <summary>
        /// Lista wyników zapytania
        /// </summary>
        public IEnumerable<T> ResultsList
        {
            // Filled on the worker thread by LoadPopupListData; stays null if that call throws.
            get;
            set;
        }
    }
}
