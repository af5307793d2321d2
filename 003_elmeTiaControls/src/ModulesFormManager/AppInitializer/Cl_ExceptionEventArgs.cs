/*
 * Carries the exception passed to ModulesError; the constructor sets it, and it can still be
 * changed afterwards.
 */
using System;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer
{
    public class Cl_ExceptionEventArgs : EventArgs
    {
        public Cl_ExceptionEventArgs(Exception vrpException)
        {
            this.Exception = vrpException;
        }

        public Exception Exception { get; set; }
    }
}
