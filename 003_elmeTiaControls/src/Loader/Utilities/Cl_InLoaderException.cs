/*
 * Exception that Cl_BaseLoader.Execute throws to carry a failure from the loader's worker thread,
 * keeping the original exception as InnerException along with its message.
 */
using System;
using System.Runtime.Serialization;

namespace elmeTia.Controls.Loader.Utilities
{
	[Serializable]
	public class Cl_InLoaderException : Exception
	{
		public Cl_InLoaderException()
		{
		}

		public Cl_InLoaderException(string message)
			: base(message)
		{ }

		public Cl_InLoaderException(string message, Exception innerException)
			: base(message, innerException)
		{ }

		protected Cl_InLoaderException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
	}
}
