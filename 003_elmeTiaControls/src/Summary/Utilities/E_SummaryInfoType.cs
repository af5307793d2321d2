/*
 * Summary entry kinds numbered from 1: Ok is 1, Warning 2, Error 3 and Progress 4.
 */
namespace elmeTia.Controls.Summary.Utilities
{
    public enum E_SummaryInfoType
    {
        Ok = 1,

        Warning,

        Error,

        Progress
    }
}
