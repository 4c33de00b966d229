/*
 * Carries either a typed model or the exception from an API call, and each constructor sets
 * Success to match. GetMessage picks its text in priority order: "Success" while Success is true,
 * then an ApiException's ApiError message, then the exception's own message, then "Error".
 */
using System;

namespace Telrovia.Mobile.Api.Contracts
{
    public class ApiResult<TModel> where TModel : class
    {
        public ApiResult(TModel model)
        {
            Model = model;
            Exception = null;
            Success = true;
        }

        /// <summary>
        /// Model is left at its default of null on this path.
        /// </summary>
        public ApiResult(Exception ex)
        {
            Exception = ex;
            Success = false;
        }

        public TModel Model { get; set; }
        /// <summary>
        /// Error is null unless Exception is an ApiException, so any other exception type falls
        /// through to Exception.Message in GetMessage.
        /// </summary>
        public ApiError Error => Exception is ApiException ? ((ApiException)Exception).Error : null;
        public Exception Exception { get; }
        public bool Success { get; set; }

        public string GetMessage()
        {
            if (Success)
            {
                return "Success";
            }
            if (Error != null)
            {
                return Error.Message;
            }
            if (Exception != null)
            {
                return Exception.Message;
            }
            return "Error";
        }
    }
}
