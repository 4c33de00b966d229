/*
 * Shows timing values for a single queue item.
 */
using System;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;

namespace Telrovia.Mobile.Client.ViewModels
{
    public class QueueItemViewModel : PageViewModelBase<QueueItem>
    {
        public override ViewModelType ViewModelType { get; } = ViewModelType.Queue;
        public DateTime ModifiedOn => Item.ModifiedOn;
        public DateTime? ApptStart => Item.ApptStart;

        public TimeSpan TimeSinceUpdate => DateTime.Now.Subtract(ModifiedOn);

        /// <summary>
        /// The cast truncates to whole minutes, then the value is rounded down to 15 and 15 is
        /// added. For example, 37.9 minutes becomes 37, then 30, then 45, and 0 minutes gives 15.
        /// </summary>
        public int MinutesSinceUpdate => ((int)TimeSinceUpdate.TotalMinutes / 15 * 15) + 15;
    }
}
