/*
 * Month names numbered 1 to 12 to match DateTime.Month, so a value casts directly; for example,
 * (E_Month)3 is March.
 */
namespace elmeTia.Controls.PeriodEdit.Utilities
{
    public enum E_Month
    {
        January = 1,

        February = 2,

        March = 3,

        April = 4,

        May = 5,

        June = 6,

        July = 7,

        August = 8,

        September = 9,

        October = 10,

        November = 11,

        December = 12
    }
}
