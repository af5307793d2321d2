/*
 * Writes exceptions and text to the Windows event log under the program's name. It falls back
 * through ever more general targets when the process lacks permission. HandleException turns the
 * exception into text with Cl_ExceptionHelper and picks the entry type. WriteEventLog never lets
 * an exception escape, so logging can't crash the caller.
 */
namespace elmeTia.Utilities.Log.ExceptionHandler
{
    public class Cl_EventLogHandler : I_ExceptionHandable
    {
        protected readonly I_ProgramName vrcProgramName;
        protected readonly I_EventLogHelper vrcEventLogHelper;
        protected readonly Cl_ExceptionHelper vrcExceptionHelper = new Cl_ExceptionHelper();

        public Cl_EventLogHandler(I_ProgramName vrpProgramName)
            : this(vrpProgramName, new Cl_EventLogHelper())
        {
        }

        public Cl_EventLogHandler(I_ProgramName vrpProgramName, I_EventLogHelper vrpEventLogHelper)
        {
            vrcProgramName = vrpProgramName;
            vrcEventLogHelper = vrpEventLogHelper;
        }

        public void HandleException(System.Exception vrpException)
        {
            // W event logu zapisujemy pełny stack error!
            WriteEventLog(vrcExceptionHelper.GetStringFromException(vrpException),
                (vrpException is System.InvalidOperationException) ? System.Diagnostics.EventLogEntryType.Warning : System.Diagnostics.EventLogEntryType.Error);
        }

        public void WriteEventLog(string vrpText, System.Diagnostics.EventLogEntryType vrpEntryType)
        {
            try
            {
                // SourceExists może wyrzucić wyjątek SecurityException
                if (vrcEventLogHelper.CheckSourceExists(vrcProgramName.ProgramName))
                {
                    System.Diagnostics.EventLog.WriteEntry(vrcProgramName.ProgramName, vrpText, vrpEntryType);
                }
                else
                {
                    // The source is named after the program, and the log it goes into uses the
                    // shortened name.
                    vrcEventLogHelper.CreateEventSource(vrcProgramName.ProgramName, vrcEventLogHelper.GetShortProgramName(vrcProgramName.ProgramName));
                    System.Diagnostics.EventLog.WriteEntry(vrcProgramName.ProgramName, vrpText, vrpEntryType);
                }
            }
            catch (System.Security.SecurityException)
            {
                #region Użytkownik niema uprawnie³ administratora
                //Jeżeli użytkownik nie ma uprawnien administratora to tworzymy tradycyjna drogą eventLoga !!
                try
                {
                    // First fallback: the shared "elmeTia" source, with the program name prefixed
                    // to the text so entries stay distinguishable.
                    System.Diagnostics.EventLog.WriteEntry(Cl_StandardEventLogName.LogName, string.Format("Źródło: {0}{1}{2}",
                        vrcProgramName.ProgramName, System.Environment.NewLine, vrpText), vrpEntryType);
                }
                catch (System.Security.SecurityException)
                {
                    try
                    {
                        // Second fallback: the standard Application log, under the program's own
                        // name as source.
                        using (var vlsEventLog = new System.Diagnostics.EventLog())
                        {
                            vlsEventLog.Log = "Application";
                            vlsEventLog.Source = vrcProgramName.ProgramName;
                            vlsEventLog.WriteEntry(vrpText, vrpEntryType);
                        }
                    }
                    catch (System.Security.SecurityException)
                    {
                        // Nie mamy uprawnien - olewamy temat
                        try
                        {
                            // Last fallback: "Application" itself is used as the source, with the
                            // program name prefixed to the text. Any failure here is dropped.
                            using (System.Diagnostics.EventLog vlsEventLog = new System.Diagnostics.EventLog())
                            {
                                vlsEventLog.Source = "Application";
                                vlsEventLog.WriteEntry(string.Format("Źródło: {0}{1}{2}",
                                    vrcProgramName.ProgramName, System.Environment.NewLine, vrpText), vrpEntryType);
                            }
                        }
                        catch (System.Exception)
                        {
                            // Nie mamy kompletnie uprawnien - olewamy temat
                        }
                    }
                    catch (System.Exception)
                    {
                        // Nie mamy kompletnie uprawnien - olewamy temat
                    }
                }
                catch (System.Exception)
                {
                    // Nie mamy kompletnie uprawnien - olewamy temat
                }
                #endregion
            }
            catch (System.Exception)
            {
                // Jakikolwiek inny wyjątek - olewamy temat
            }
        }
    }
}
