using System;

namespace Telrovia.Mobile.Api {
	/// <summary>Exception thrown from inside the api.  This will have custom messages as defined inside the api but should conceal any .Net and SQL exceptions</summary>
	public class ApiException : Exception {
		/// <summary>Initializes a new instance of the ApiException class</summary>
		/// <param name="error">The error.</param>
		public ApiException(ApiError error) {
			Error = error;
		}

		/// <summary>Initializes a new instance of the ApiException class</summary>
		/// <param name="error">A Dotnet error.</param>
		public ApiException(ApiErrorDotNetException error) {
			DotNetException = error;
			// ExceptionMessage becomes MessageDetail so callers can read Error the same way for
			// every source. DotNetException still keeps the type and stack trace. A null error
			// throws NullReferenceException here.
			Error = new ApiError(error.Message, error.ExceptionMessage, error.StatusCode);
		}

		/// <summary>Initializes a new instance of the ApiException class</summary>
		/// <param name="error">The error.</param>
		public ApiException(string error) {
			// A bare string is always reported with Forbidden as its status.
			Error = new ApiError(error, System.Net.HttpStatusCode.Forbidden);
		}

		/// <summary>Gets the error.</summary>
		/// <value>The error.</value>
		public ApiError Error { get; private set; }

		/// <summary>Gets the Dotnet exception.</summary>
		/// <value>The Dotnet exception.</value>
		public ApiErrorDotNetException DotNetException { get; private set; }
	}
}
