/*
 * Gives derived models a long Id, a Name and a Description.
 */
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class CoreModelBase : ModelBase
    {
        private long _id;
        /// <summary>
        /// Name and Description start as empty strings rather than null; Name is virtual, so
        /// derived types may replace its accessors.
        /// </summary>
        private string _name = string.Empty;
        private string _description = string.Empty;

        public long Id
        {
            get { return _id; }
            set { SetProperty(ref _id, value); }
        }

        public virtual string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }
    }
}
