using System.Net;

namespace Telrovia.Mobile.Api
{
	/// <summary>
	/// ApiException copies Message, ExceptionMessage and StatusCode from this into an ApiError.
	/// </summary>
	public class ApiErrorDotNetException
	{
		public ApiErrorDotNetException()
		{
			// set a default status code in case one is not provided by the server
			StatusCode = HttpStatusCode.OK;
		}

		public string Message { get; set; }
		public string ExceptionMessage { get; set; }
		public string ExceptionType { get; set; }
		public string StackTrace { get; set; } // just for debugging, exclude when consuming outside of dev
		public HttpStatusCode StatusCode { get; set; }
	}
}
