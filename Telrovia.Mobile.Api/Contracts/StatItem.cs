/*
 * Pairs a category string with an int value; Value reads 0 and Category null until each is set
 * through the inherited SetProperty.
 */
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class StatItem : ModelBase
    {
        private string _category;
        private int _value;

        public string Category
        {
            get { return _category; }
            set { SetProperty(ref _category, value); }
        }

        public int Value
        {
            get { return _value; }
            set { SetProperty(ref _value, value); }
        }
    }
}
