/*
 * Pairs a long Total with a QueueItem array; the two are set independently, so Total need not
 * equal Items.Length, and Items is null until set.
 */
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class QueueList : ModelBase
    {
        private long _total;
        private QueueItem[] _items;

        public long Total 
        { 
            get { return _total; } 
            set { SetProperty(ref _total, value); } 
        }

        public QueueItem[] Items
        {
            get { return _items; }
            set { SetProperty(ref _items, value); } 
        }
    }
}
