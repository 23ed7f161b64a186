using System;

namespace SelnoMex
{
	/// <summary>
	/// Raised when the link to the controller fails or the controller does not answer.
	/// </summary>
	public class CommException : Exception
	{
		public CommException(string message) : base(message)
		{
		}
	}
}
