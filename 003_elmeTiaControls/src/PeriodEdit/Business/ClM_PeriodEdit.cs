using elmeTia.Controls.PeriodEdit.Entity;

using System.Collections.Generic;

namespace elmeTia.Controls.PeriodEdit.Business
{
    /// <summary>
    /// W metodzie GetPeriodTypesList ustalono następująca numerację definicji jednostek czasu:
    /// 
    /// 1 - Bieżący dzień
    /// 2 - Bieżący tydzień
    /// 3 - Bieżący miesiąc
    /// 4 - Bieżący kwartał
    /// 5 - Bieżący rok
    /// 6 - Ostatnie 7 dni
    /// 7 - Ostatnie 30 dni
    /// 8 - Dowolny miesiąc
    /// 9 - Dowolny okres
    /// 11 - Bez ograniczeń
    /// 
    /// Jednostka czasu: Bez ograniczeń, ma identyfikator zapisany na sztywno w tej metodzie.
    /// </summary>
    internal static class ClM_PeriodEdit
    {
        #region Methods

        /// <summary>
        /// Each Id must match a case in ClP_PeriodEdit.CalculatePeriod. Here 11 means no limits and
        /// 10 is absent. Name and Description hold the same text.
        /// </summary>
        internal static List<ClE_PeriodType> GetPeriodTypesList()
        {
            List<ClE_PeriodType> vrlPeriodTypes = new List<ClE_PeriodType>
            {
                new ClE_PeriodType(1, "Bieżący dzień", "Bieżący dzień"),
                new ClE_PeriodType(2, "Bieżący tydzień", "Bieżący tydzień"),
                new ClE_PeriodType(3, "Bieżący miesiąc", "Bieżący miesiąc"),
                new ClE_PeriodType(4, "Bieżący kwartał", "Bieżący kwartał"),
                new ClE_PeriodType(5, "Bieżący rok", "Bieżący rok"),
                new ClE_PeriodType(6, "Ostatnie 7 dni", "Ostatnie 7 dni"),
                new ClE_PeriodType(7, "Ostatnie 30 dni", "Ostatnie 30 dni"),
                new ClE_PeriodType(8, "Dowolny miesiąc", "Dowolny miesiąc"),
                new ClE_PeriodType(9, "Dowolny okres", "Dowolny okres"),
                new ClE_PeriodType(11, "Bez ograniczeń", "Bez ograniczeń")
            };

            return vrlPeriodTypes;
        }

        #endregion Methods
    }
}
