/*
 * Describes one queued item. It holds a Guid UniqueId, a long QueueId and a queue name, and links
 * to a contact, an optional appointment and a rule. It also carries an integer state code, a retry
 * count, times, names and last result text. Every setter passes through the inherited SetProperty.
 */
using System;
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class QueueItem : ModelBase
    {
        private long _queueId;
        private long _notifyContactId;
        /// <summary>
        /// Nullable, unlike _notifyContactId and _notifyRuleId, so an item may have no appointment;
        /// null then marks the absence rather than 0.
        /// </summary>
        private long? _notifyAppointmentId;
        private long _notifyRuleId;
        /// <summary>
        /// An integer code with no enum attached here; both this and _deliveryStatusId read 0 until
        /// set.
        /// </summary>
        private int _notifyQueueStateTypeId;
        /// <summary>
        /// A plain int with no bound here; nothing in this type increments or caps it.
        /// </summary>
        private int _retryCount;
        /// <summary>
        /// Nullable to match the optional appointment, while _modifiedOn is a plain DateTime that
        /// reads DateTime.MinValue until set.
        /// </summary>
        private DateTime? _apptStart;
        private DateTime _modifiedOn;
        private string _contactName;
        private string _ruleName;
        private string _lastResultText;
        private int _deliveryStatusId;
        /// <summary>
        /// _uniqueId reads Guid.Empty until assigned and is separate from the numeric _queueId.
        /// </summary>
        private Guid _uniqueId;
        private string _queueName;

        public Guid UniqueId
        {
            get { return _uniqueId; }
            set { SetProperty(ref _uniqueId, value); }
        }

        public long QueueId
        {
            get { return _queueId; }
            set { SetProperty(ref _queueId, value); }
        }

        public long NotifyContactId
        {
            get { return _notifyContactId; }
            set { SetProperty(ref _notifyContactId, value); }
        }

        public long? NotifyAppointmentId
        {
            get { return _notifyAppointmentId; }
            set { SetProperty(ref _notifyAppointmentId, value); }
        }

        public long NotifyRuleId
        {
            get { return _notifyRuleId; }
            set { SetProperty(ref _notifyRuleId, value); }
        }

        public int NotifyQueueStateTypeId
        {
            get { return _notifyQueueStateTypeId; }
            set { SetProperty(ref _notifyQueueStateTypeId, value); }
        }

        public int RetryCount
        {
            get { return _retryCount; }
            set { SetProperty(ref _retryCount, value); }
        }

        public DateTime? ApptStart
        {
            get { return _apptStart; }
            set { SetProperty(ref _apptStart, value); }
        }

        public DateTime ModifiedOn
        {
            get { return _modifiedOn; }
            set { SetProperty(ref _modifiedOn, value); }
        }

        public string ContactName
        {
            get { return _contactName; }
            set { SetProperty(ref _contactName, value); }
        }

        public string RuleName
        {
            get { return _ruleName; }
            set { SetProperty(ref _ruleName, value); }
        }

        public string LastResultText
        {
            get { return _lastResultText; }
            set { SetProperty(ref _lastResultText, value); }
        }

        public int DeliveryStatusId
        {
            get { return _deliveryStatusId; }
            set { SetProperty(ref _deliveryStatusId, value); }
        }

        public string QueueName
        {
            get { return _queueName; }
            set { SetProperty(ref _queueName, value); }
        }
    }
}
