/*
 * Holds one row of an appointment listing: ids, start and modification times, contact name, last
 * result text, two integer status codes, a phone number and a provider name, each set through the
 * inherited SetProperty.
 */
using System;
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    public class AppointmentListItem : ModelBase
    {
        private long _notifyAppointmentId;
        private DateTime _apptStart;
        private DateTime _modifiedOn;
        private string _contactName;
        private string _lastResultText;
        private int _deliveryStatusId;
        private string _phoneNumber;
        private string _providerName;
        private int _notifyResultTypeId;

        public long NotifyAppointmentId
        {
            get { return _notifyAppointmentId; }
            set { SetProperty(ref _notifyAppointmentId, value); }
        }

        public DateTime ApptStart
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
        
        public string LastResultText
        {
            get { return _lastResultText; }
            set { SetProperty(ref _lastResultText, value); } 
        }

        /// <summary>
        /// NotifyResultTypeId and DeliveryStatusId are separate int codes with no enum attached
        /// here; both read 0 until assigned.
        /// </summary>
        public int NotifyResultTypeId
        {
            get { return _notifyResultTypeId; }
            set { SetProperty(ref _notifyResultTypeId, value); } 
        }
        
        public int DeliveryStatusId
        {
            get { return _deliveryStatusId; }
            set { SetProperty(ref _deliveryStatusId, value); } 
        }
      
        /// <summary>
        /// A single phone string, whereas AppointmentDetail keeps Primary, Other and Mobile
        /// separately; nothing in this type says which of those it holds.
        /// </summary>
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { SetProperty(ref _phoneNumber, value); } 
        }
       
        /// <summary>
        /// Named ProviderName here but Provider in AppointmentDetail, so the two types cannot be
        /// mapped onto each other by member name.
        /// </summary>
        public string ProviderName
        {
            get { return _providerName; }
            set { SetProperty(ref _providerName, value); } 
        }
    }
}
