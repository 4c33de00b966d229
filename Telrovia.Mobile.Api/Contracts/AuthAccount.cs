/*
 * Describes one account by its Guid id and name, plus a flag for full permissions.
 */
using System;
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class AuthAccount : ModelBase
    {
        private Guid _accountId;
        private string _accountName;
        private bool _fullPermissions;

        public Guid AccountId
        {
            get { return _accountId; }
            set { SetProperty(ref _accountId, value); }
        }

        public string AccountName
        {
            get { return _accountName; }
            set { SetProperty(ref _accountName, value); }
        }

        /// <summary>
        /// Defaults to false, so an account left unset reports no full permissions; AccountId
        /// likewise starts as Guid.Empty.
        /// </summary>
        public bool FullPermissions
        {
            get { return _fullPermissions; }
            set { SetProperty(ref _fullPermissions, value); } 
        }
    }
}
