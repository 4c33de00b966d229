/*
 * Carries the outcome of an authentication attempt. The message constructor marks a failure, the
 * token constructor marks a success with identities, and the parameterless one leaves Success
 * false and every other property at its default.
 */
using System;

namespace Telrovia.Common.Contracts
{
    public class AuthResponse
    {
        public AuthResponse()
        {
        }

        public AuthResponse(string errorMessage)
        {
            Success = false;
            Message = errorMessage;
        }

        /// <summary>
        /// userName comes before userId here, unlike the property order.
        /// </summary>
        public AuthResponse(string token, Guid accountId, string userName, Guid userId)
        {
            Success = true;
            Token = token;
            AccountId = accountId;
            UserId = userId;
            UserName = userName;
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public string Token { get; set; }
        public Guid AccountId { get; set; }
        public Guid UserId { get; set; }
        public string UserName { get; set; }
    }
}
