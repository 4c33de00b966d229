/*
 * Holds one appointment's full record as a flat set of properties: identifiers, start and
 * modification times, the contact's name and contact details, provider, subject, location and an
 * optional birthday. After these come ten numbered Ccf values with ten matching labels, and ten
 * numbered Acf values with ten matching labels. Every setter hands its backing field and the new
 * value to the SetProperty method inherited from ModelBase, so any behaviour on assignment lives
 * there rather than here. Values and labels are separate properties, so nothing keeps a value and
 * its label in step.
 */
using System;
using Telrovia.Common;

namespace Telrovia.Mobile.Api.Contracts
{
    /// <summary>
    /// Compared with AppointmentListItem, this type adds NotifyContactId, several contact fields
    /// and the custom fields. It also names its status member DeliveryStatusTypeId instead of
    /// DeliveryStatusId, so copying between the two cannot match that member by name.
    /// </summary>
    public class AppointmentDetail : ModelBase
    {
        #region Default Appointment

        /// <summary>
        /// All backing fields hold their type's default until assigned: 0 for the ids and
        /// DeliveryStatusTypeId, DateTime.MinValue for the two non-nullable times, and null for
        /// every string.
        /// </summary>
        private long _notifyAppointmentId;
        private long _notifyContactId;
        private DateTime _apptStart;
        private DateTime _modifiedOn;
        private string _contactName;
        private string _lastResultText;
        private int _deliveryStatusTypeId;
        private string _primary;
        private string _other;
        private string _mobile;
        private string _email;
        private string _provider;
        private string _subject;
        private string _location;
        /// <summary>
        /// The only nullable date here, so null means no birthday was set; _apptStart and
        /// _modifiedOn cannot be null.
        /// </summary>
        private DateTime? _birthday;
        /// <summary>
        /// Ten value slots numbered 1 to 10; slot N pairs by number with _ccfNLabel below.
        /// </summary>
        private string _ccf1;
        private string _ccf2;
        private string _ccf3;
        private string _ccf4;
        private string _ccf5;
        private string _ccf6;
        private string _ccf7;
        private string _ccf8;
        private string _ccf9;
        private string _ccf10;
        /// <summary>
        /// Label slots for the Ccf values above, matched by the same number.
        /// </summary>
        private string _ccf1Label;
        private string _ccf2Label;
        private string _ccf3Label;
        private string _ccf4Label;
        private string _ccf5Label;
        private string _ccf6Label;
        private string _ccf7Label;
        private string _ccf8Label;
        private string _ccf9Label;
        private string _ccf10Label;
        /// <summary>
        /// A second set of ten value slots, independent of the Ccf set and paired by number with
        /// the _acfNLabel fields.
        /// </summary>
        private string _acf1;
        private string _acf2;
        private string _acf3;
        private string _acf4;
        private string _acf5;
        private string _acf6;
        private string _acf7;
        private string _acf8;
        private string _acf9;
        private string _acf10;
        /// <summary>
        /// Labels for the Acf values, matched by number.
        /// </summary>
        private string _acf1Label;
        private string _acf2Label;
        private string _acf3Label;
        private string _acf4Label;
        private string _acf5Label;
        private string _acf6Label;
        private string _acf7Label;
        private string _acf8Label;
        private string _acf9Label;
        private string _acf10Label;

        /// <summary>
        /// As a long this reads 0 rather than null before assignment, so the value alone cannot
        /// show whether it was ever set.
        /// </summary>
        public long NotifyAppointmentId
        {
            get { return _notifyAppointmentId; }
            set { SetProperty(ref _notifyAppointmentId, value); }
        }

        /// <summary>
        /// AppointmentListItem carries no contact id, so among the two appointment types only this
        /// one holds the link to the contact.
        /// </summary>
        public long NotifyContactId
        {
            get { return _notifyContactId; }
            set { SetProperty(ref _notifyContactId, value); }
        }

        /// <summary>
        /// Non-nullable, so an appointment with no start reads as DateTime.MinValue; no time zone
        /// conversion happens here, and the value keeps whatever Kind the caller assigned.
        /// </summary>
        public DateTime ApptStart
        {
            get { return _apptStart; }
            set { SetProperty(ref _apptStart, value); }
        }

        /// <summary>
        /// Handled the same way as ApptStart: stored as given, defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime ModifiedOn
        {
            get { return _modifiedOn; }
            set { SetProperty(ref _modifiedOn, value); }
        }

        /// <summary>
        /// Stored as a single string; nothing here splits or trims it.
        /// </summary>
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
        /// A plain int code with no enum attached here, so any value is accepted, including 0 when
        /// unset.
        /// </summary>
        public int DeliveryStatusTypeId
        {
            get { return _deliveryStatusTypeId; }
            set { SetProperty(ref _deliveryStatusTypeId, value); }
        }

        /// <summary>
        /// Primary, Other, Mobile and Email are four independent strings; none is validated or
        /// formatted on assignment.
        /// </summary>
        public string Primary
        {
            get { return _primary; }
            set { SetProperty(ref _primary, value); }
        }

        public string Other
        {
            get { return _other; }
            set { SetProperty(ref _other, value); }
        }

        public string Mobile
        {
            get { return _mobile; }
            set { SetProperty(ref _mobile, value); }
        }

        public string Email
        {
            get { return _email; }
            set { SetProperty(ref _email, value); }
        }

        /// <summary>
        /// Provider, Subject and Location are stored verbatim and may stay null.
        /// </summary>
        public string Provider
        {
            get { return _provider; }
            set { SetProperty(ref _provider, value); }
        }

        public string Subject
        {
            get { return _subject; }
            set { SetProperty(ref _subject, value); }
        }

        public string Location
        {
            get { return _location; }
            set { SetProperty(ref _location, value); }
        }

        /// <summary>
        /// Assigning null is accepted and stored, which clears a previously set date.
        /// </summary>
        public DateTime? Birthday
        {
            get { return _birthday; }
            set { SetProperty(ref _birthday, value); }
        }

        #endregion

        #region Contact Custom Fields

        /// <summary>
        /// Each CcfN property reads and writes only its own _ccfN field; reading Ccf3 never falls
        /// back to another slot when it is null.
        /// </summary>
        public string Ccf1
        {
            get { return _ccf1; }
            set { SetProperty(ref _ccf1, value); }
        }
        public string Ccf2
        {
            get { return _ccf2; }
            set { SetProperty(ref _ccf2, value); }
        }
        public string Ccf3
        {
            get { return _ccf3; }
            set { SetProperty(ref _ccf3, value); }
        }
        public string Ccf4
        {
            get { return _ccf4; }
            set { SetProperty(ref _ccf4, value); }
        }
        public string Ccf5
        {
            get { return _ccf5; }
            set { SetProperty(ref _ccf5, value); }
        }
        public string Ccf6
        {
            get { return _ccf6; }
            set { SetProperty(ref _ccf6, value); }
        }
        public string Ccf7
        {
            get { return _ccf7; }
            set { SetProperty(ref _ccf7, value); }
        }
        public string Ccf8
        {
            get { return _ccf8; }
            set { SetProperty(ref _ccf8, value); }
        }
        public string Ccf9
        {
            get { return _ccf9; }
            set { SetProperty(ref _ccf9, value); }
        }
        public string Ccf10
        {
            get { return _ccf10; }
            set { SetProperty(ref _ccf10, value); }
        }

        #endregion

        #region Contact Field Custom Field Labels

        /// <summary>
        /// Setting a label does not touch its value property, and the reverse also holds, so a
        /// label may exist for an empty value.
        /// </summary>
        public string Ccf1Label
        {
            get { return _ccf1Label; }
            set { SetProperty(ref _ccf1Label, value); }
        }
        public string Ccf2Label
        {
            get { return _ccf2Label; }
            set { SetProperty(ref _ccf2Label, value); }
        }
        public string Ccf3Label
        {
            get { return _ccf3Label; }
            set { SetProperty(ref _ccf3Label, value); }
        }
        public string Ccf4Label
        {
            get { return _ccf4Label; }
            set { SetProperty(ref _ccf4Label, value); }
        }
        public string Ccf5Label
        {
            get { return _ccf5Label; }
            set { SetProperty(ref _ccf5Label, value); }
        }
        public string Ccf6Label
        {
            get { return _ccf6Label; }
            set { SetProperty(ref _ccf6Label, value); }
        }
        public string Ccf7Label
        {
            get { return _ccf7Label; }
            set { SetProperty(ref _ccf7Label, value); }
        }
        public string Ccf8Label
        {
            get { return _ccf8Label; }
            set { SetProperty(ref _ccf8Label, value); }
        }
        public string Ccf9Label
        {
            get { return _ccf9Label; }
            set { SetProperty(ref _ccf9Label, value); }
        }
        public string Ccf10Label
        {
            get { return _ccf10Label; }
            set { SetProperty(ref _ccf10Label, value); }
        }

        #endregion

        #region Appointment Custom Fields

        /// <summary>
        /// Uses the same one-field-per-property pattern as Ccf1 to Ccf10, backed by _acf1 to
        /// _acf10.
        /// </summary>
        public string Acf1
        {
            get { return _acf1; }
            set { SetProperty(ref _acf1, value); }
        }
        public string Acf2
        {
            get { return _acf2; }
            set { SetProperty(ref _acf2, value); }
        }
        public string Acf3
        {
            get { return _acf3; }
            set { SetProperty(ref _acf3, value); }
        }
        public string Acf4
        {
            get { return _acf4; }
            set { SetProperty(ref _acf4, value); }
        }
        public string Acf5
        {
            get { return _acf5; }
            set { SetProperty(ref _acf5, value); }
        }
        public string Acf6
        {
            get { return _acf6; }
            set { SetProperty(ref _acf6, value); }
        }
        public string Acf7
        {
            get { return _acf7; }
            set { SetProperty(ref _acf7, value); }
        }
        public string Acf8
        {
            get { return _acf8; }
            set { SetProperty(ref _acf8, value); }
        }
        public string Acf9
        {
            get { return _acf9; }
            set { SetProperty(ref _acf9, value); }
        }
        public string Acf10
        {
            get { return _acf10; }
            set { SetProperty(ref _acf10, value); }
        }

        #endregion

        #region Appt Field Custom Field Labels

        /// <summary>
        /// Labels for Acf1 to Acf10 are kept apart from their values in the same way as the Ccf
        /// labels.
        /// </summary>
        public string Acf1Label
        {
            get { return _acf1Label; }
            set { SetProperty(ref _acf1Label, value); }
        }
        public string Acf2Label
        {
            get { return _acf2Label; }
            set { SetProperty(ref _acf2Label, value); }
        }
        public string Acf3Label
        {
            get { return _acf3Label; }
            set { SetProperty(ref _acf3Label, value); }
        }
        public string Acf4Label
        {
            get { return _acf4Label; }
            set { SetProperty(ref _acf4Label, value); }
        }
        public string Acf5Label
        {
            get { return _acf5Label; }
            set { SetProperty(ref _acf5Label, value); }
        }
        public string Acf6Label
        {
            get { return _acf6Label; }
            set { SetProperty(ref _acf6Label, value); }
        }
        public string Acf7Label
        {
            get { return _acf7Label; }
            set { SetProperty(ref _acf7Label, value); }
        }
        public string Acf8Label
        {
            get { return _acf8Label; }
            set { SetProperty(ref _acf8Label, value); }
        }
        public string Acf9Label
        {
            get { return _acf9Label; }
            set { SetProperty(ref _acf9Label, value); }
        }
        /// <summary>
        /// This is the last of the forty custom-field members: ten Ccf values, ten Ccf labels, ten
        /// Acf values and ten Acf labels.
        /// </summary>
        public string Acf10Label
        {
            get { return _acf10Label; }
            set { SetProperty(ref _acf10Label, value); }
        }

        #endregion
    }
}
