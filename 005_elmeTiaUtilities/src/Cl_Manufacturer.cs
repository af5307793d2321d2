#region using directives

using System;

#endregion

namespace elmeTia.Utilities
{
    /// <summary>
    /// Przechowuje informacje o producencie
    /// </summary>
    public class Cl_Manufacturer : I_Manufacturer
    {
        /// <summary>
        /// Zwraca adres firmy elmeTia.
        /// </summary>
        public virtual String Address
        {
            // Default producer details. Each member is virtual so a derived class can supply its
            // own values.
            get { return "ul. Przykładowa 1, 00-000 Miasto"; }
        }

        /// <summary>
        /// Zwraca adres e – mail firmy elmeTia.
        /// </summary>
        public virtual String Email
        {
            get { return "kontakt@producent.example"; }
        }

        /// <summary>
        /// Zwraca adres internetowy firmy elmeTia.
        /// </summary>
        public virtual String WWW
        {
            get { return "www.producent.example"; }
        }

        /// <summary>
        /// Zwraca pierwsze dodatkowe pole.
        /// </summary>
        public virtual String Phone2
        {
            // Returns a single space rather than an empty string, so the field shows as blank.
            get { return " "; }
        }

        /// <summary>
        /// Zwraca pierwszy czasowy numer telefonu firmy elmeTia
        /// </summary>
        public virtual String Phone1
        {
            get { return "(00) 000-00-00"; }
        }
        
        /// <summary>
        /// Zwraca nazwę producenta oprogramowania.
        /// </summary>
        public virtual String Name
        {
            get { return "elmeTia"; }
        }

        /// <summary>
        /// Zwraca czasowy numer przekazujący informacje o firmie elmeTia.
        /// </summary>
        public virtual String Fax
        {
            // Returns a single space as well, like Phone2.
            get { return " "; }
        }
    }
}
