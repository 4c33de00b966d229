/*
 * Extends AuthResponse with a HasSubAccounts flag and a constructor that copies an existing
 * response.
 */
using Telrovia.Common.Contracts;

namespace Telrovia.Mobile.Api.Contracts
{
    public class LoginResponse : AuthResponse
    {
        public LoginResponse()
        {}

        /// <summary>
        /// Copies six members from authResponse and sets the flag, which is false unless passed; a
        /// null authResponse throws NullReferenceException.
        /// </summary>
        public LoginResponse(AuthResponse authResponse, bool hasSubAccounts = false)
        {
            Success = authResponse.Success;
            AccountId = authResponse.AccountId;
            Message = authResponse.Message;
            Token = authResponse.Token;
            UserId = authResponse.UserId;
            UserName = authResponse.UserName;
            HasSubAccounts = hasSubAccounts;
        }

        public bool HasSubAccounts { get; set; }
    }
}
