using System.Net;

namespace Telrovia.Mobile.Api
{
	public class ApiError
	{
		public ApiError()
		{
			// set a default status code in case one is not provided by the server
			StatusCode = HttpStatusCode.OK;
		}

		/// <summary>
		/// Without an explicit code, this overload reports InternalServerError.
		/// </summary>
		public ApiError(string message, string messageDetail, HttpStatusCode statusCode = HttpStatusCode.InternalServerError)
		{
			Message = message;
			MessageDetail = messageDetail;
			StatusCode = statusCode;
		}

		/// <summary>
		/// MessageDetail stays null here; only the three-argument constructor sets it.
		/// </summary>
		public ApiError(string message, HttpStatusCode statusCode)
		{
			Message = message;
			StatusCode = statusCode;
		}

		public string Message { get; set; }
		public string MessageDetail { get; set; }
		public HttpStatusCode StatusCode { get; set; }
	}
}
