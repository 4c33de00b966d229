/*
 * Carries an account's Guid id and name, the same two members as AuthAccount without its
 * permissions flag; AccountId is Guid.Empty until set.
 */
using System;
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class ClientSettings : ModelBase
    {
        private Guid _accountId;
        private string _accountName;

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
    }
}
