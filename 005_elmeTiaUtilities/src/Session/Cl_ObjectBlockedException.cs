/*
 * Exception that says who holds a lock on an object, on which machine and since when, with a
 * plain-text message and a variant with bold markup, both built from those values.
 */
using System;

namespace elmeTia.Utilities.Session
{
    /// <summary>
    /// Wyjątek: Obiekt jest zablokowany
    /// </summary>
    public class Cl_ObjectBlockedException : Exception
    {
        public Cl_ObjectBlockedException(string vrpUserName, string vrpMachineName, DateTime vrpDateBlocked)
        {
            UserName = vrpUserName;
            MachineName = vrpMachineName;
            DateBlocked = vrpDateBlocked;
        }

        #region Properties

        /// <summary>
        /// Nazwa użytkownika
        /// </summary>
        public string UserName { get; private set; }
        /// <summary>
        /// Maszyna
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// Data zablokowania
        /// </summary>
        public DateTime DateBlocked { get; set; }
        #endregion

        #region Overrides of Exception

        /// <summary>
        /// The base constructor gets no message, so this override is the only message text. Short
        /// date and time follow the current culture, and \n splits the sentence over two lines.
        /// </summary>
        public override string Message
        {
            get
            {
                return string.Format("Obiekt został zablokowany przez użytkownika {0} na komputerze {1}\ndnia {2} o godzinie {3}.",
                                    UserName, MachineName, DateBlocked.ToShortDateString(), DateBlocked.ToShortTimeString());
            }
        }
        public string FormattedMessage
        {
            get
            {
                // Gives the same sentence as Message, with each value wrapped in <b> tags for a
                // control that renders that markup.
                return string.Format("Obiekt został zablokowany przez użytkownika <b>{0}</b> na komputerze <b>{1}</b>\ndnia <b>{2}</b> o godzinie <b>{3}</b>.",
                                    UserName, MachineName, DateBlocked.ToShortDateString(), DateBlocked.ToShortTimeString());
            }
        }
        #endregion
    }
}
