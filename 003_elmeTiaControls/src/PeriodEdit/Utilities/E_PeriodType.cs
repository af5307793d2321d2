/*
 * Period choices for the period editor: NotSelected is -1 and the rest count up from CurrentDay =
 * 1, so Unlimited is 11. Inserting a member in the middle renumbers every member after it.
 */
namespace elmeTia.Controls.PeriodEdit.Utilities
{
    public enum E_PeriodType
    {
        NotSelected = -1,

        CurrentDay = 1,

        CurrentWeek,

        CurrentMonth,

        CurrentQuarter,

        CurrentYear,

        Last7Days,

        Last30Days,

        AnyMonth,

        AnyPeriod,

        CurrentFinancialYear,

        Unlimited
    }
}
