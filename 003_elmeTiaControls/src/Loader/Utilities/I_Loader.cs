/*
 * Loader that extends I_Progress with Execute, IncrementProgress, an injectable I_ETACalculator
 * and a DevExpress taskbar progress mode. ThrowedException exposes an exception. Sfera,
 * IsInterrupted and CanInterrupt are settable flags.
 */
namespace elmeTia.Controls.Loader.Utilities
{
    using System;
    using DevExpress.Utils.Taskbar.Core;
    using ETA;
    using elmeTia.Utilities;

    public interface I_Loader : I_Progress
    {
        void Execute();

        void IncrementProgress();

        void InjectCalculator(I_ETACalculator vrpEtaCalculator);

        void SetTaskBarAssistantMode(TaskbarButtonProgressMode vrpMode);

        Exception ThrowedException { get; }

        bool Sfera { get; set; }

        bool IsInterrupted { get; set; }

        bool CanInterrupt { get; set; }
    }
}
