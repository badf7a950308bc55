/*
 * Defines an exception type with no members of its own; its three constructors pass the message
 * and inner exception straight on to Exception.
 */
using System;

namespace quaridex.DAL
{
	public class AmadeusClassNotEagerLoadedException : Exception
	{
		#region Standard-Constructors

		public AmadeusClassNotEagerLoadedException() { }
		public AmadeusClassNotEagerLoadedException(string message) : base(message) { }
		public AmadeusClassNotEagerLoadedException(string message, Exception inner) : base(message, inner) { }

		#endregion
	}
}
