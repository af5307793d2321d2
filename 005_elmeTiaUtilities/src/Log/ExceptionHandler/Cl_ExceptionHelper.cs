/*
 * Turns an exception and its whole inner-exception chain into one text, outermost first.
 */
using System;
using System.Text;

namespace elmeTia.Utilities.Log.ExceptionHandler
{
    public class Cl_ExceptionHelper
    {
        private void AppendInnerExceptions(Exception vrpEx, StringBuilder vrpSb)
        {
            if (vrpEx.InnerException != null)
            {
                // Each inner exception is preceded by a blank line. A chain A→B→C yields A, blank
                // line, B, blank line, C, one level per recursive call.
                vrpSb.Append(Environment.NewLine).Append(Environment.NewLine);
                AppendException(vrpEx.InnerException, vrpSb);
                AppendInnerExceptions(vrpEx.InnerException, vrpSb);
            }
        }

        private void AppendException(Exception vrpEx, StringBuilder vrpSb)
        {
            // Message, a colon, a newline, then the stack trace. An exception that was never
            // thrown has no stack trace, so nothing follows the newline.
            vrpSb.Append(vrpEx.Message + ":" + Environment.NewLine + vrpEx.StackTrace);
        }

        public string GetStringFromException(Exception vrpException)
        {
            StringBuilder vlsStringBuilder = new StringBuilder();
            AppendException(vrpException, vlsStringBuilder);
            AppendInnerExceptions(vrpException, vlsStringBuilder);
            return vlsStringBuilder.ToString();
        }
    }
}
