/*
 * CreateProgress sets a range, for example 0 to 10, and Progress then holds the current value,
 * such as 5; ChangeProgressText updates the message.
 */
namespace elmeTia.Utilities
{
    using System;
    using System.Runtime.CompilerServices;

    public interface I_Progress
    {
        void CreateProgress(int vrpMinimum, int vrpMaximum);

        void ChangeProgressText(string vrpText);

        int Progress { get; set; }
    }
}
