/*
 * Wraps the outcome of an API call as a Success flag plus a Message. The parameterless constructor
 * marks success with no message. The string constructor marks failure and carries the given text.
 * The two static factories only call these constructors, and both properties route writes through
 * ModelBase.SetProperty.
 */
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class ApiResponse : ModelBase
    {
        private string _message;
        private bool _success;

        public ApiResponse()
        {
            _success = true;
        }

        public ApiResponse(string errorMessage)
        {
            _success = false;
            _message = errorMessage;
        }

        public string Message
        {
            get { return _message; }
            set { SetProperty(ref _message, value); }
        }

        public bool Success
        {
            get { return _success; }
            set { SetProperty(ref _success, value); }
        }

        public static ApiResponse SuccessResponse()
        {
            return new ApiResponse();
        }

        public static ApiResponse ErrorResponse(string errorMessage)
        {
            return new ApiResponse(errorMessage);
        }
    }
}
