/*
 * Carries a log entry as three strings (a message, its details and the user name), all null until
 * set through the inherited SetProperty.
 */
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class LogMessage : ModelBase
    {
        private string _message;
        private string _details;
        private string _userName;

        public string Message
        {
            get { return _message; }
            set { SetProperty(ref _message, value); }
        }

        public string Details
        {
            get { return _details; }
            set { SetProperty(ref _details, value); }
        }

        public string UserName
        {
            get { return _userName; }
            set { SetProperty(ref _userName, value); }
        }
    }
}
