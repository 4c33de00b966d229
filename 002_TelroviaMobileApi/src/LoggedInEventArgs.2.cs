using System;
using Telrovia.Mobile.Api.Contracts;

namespace Telrovia.Mobile.Api
{
    public class LoggedInEventArgs : EventArgs
    {
        public LoggedInEventArgs(LoginResponse response)
        {
            Response = response;
        }

        public LoginResponse Response { get; private set; }
    }
}
