using System;

namespace Telrovia.Mobile.Api
{
	/// <summary>
	/// Carries any exception, not only ApiException, so handlers must check the type before reading
	/// Error.
	/// </summary>
	public class ApiExceptionEventArgs : EventArgs
	{
		/// <summary>Initializes a new instance of the ApiExceptionEventArgs class</summary>
		/// <param name="exception">The exception.</param>
		public ApiExceptionEventArgs(Exception exception)
		{
			Exception = exception;
		}

		/// <summary>Gets the exception.</summary>
		/// <value>The exception.</value>
		public Exception Exception { get; private set; }
	}
}
