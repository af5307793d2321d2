using System;

namespace Shipping.Utilities.OwnFields.Data.Get.Exceptions
{
    /// <summary>
    /// Klasa odpowiedzialna za wyjątek gdy żadne pole dodatkowe nie zostanie wybrane.
    /// </summary>
	internal class Cl_OwnFieldNotSelectedException : SystemException
	{
        /// <summary>
        /// Konstruktor klasy wyjątku do generowania odpowiedniej wiadomości.
        /// </summary>
        /// <param name="vrlMessage">Treść wiadomości</param>
		public Cl_OwnFieldNotSelectedException(string vrlMessage) : base(vrlMessage)
		{
		}
	}
}
