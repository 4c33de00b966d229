/*
 * Pairs a long Total with an AppointmentListItem array; the two are set independently, so Total
 * need not equal Items.Length, and Items stays null until assigned.
 */
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class AppointmentList : ModelBase
    {
        private long _total;
        private AppointmentListItem[] _items;

        public long Total 
        { 
            get { return _total; } 
            set { SetProperty(ref _total, value); } 
        }

        public AppointmentListItem[] Items
        {
            get { return _items; }
            set { SetProperty(ref _items, value); } 
        }
    }
}
