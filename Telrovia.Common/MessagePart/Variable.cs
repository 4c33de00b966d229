using System;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    /// <summary>
    /// Encapsulates a Variable message part
    /// </summary>
    public class Variable : MessagePartBase
    {
        /// <summary>
        /// Kept in memory only, not in the XML; it is set from the stored Type on load and through the Type setter.
        /// </summary>
        private bool _isDateTimeField;

        #region Constructors
        /// <summary>
        /// Instantiates an instance of <see cref="Variable"/>.
        /// </summary>
        /// <param name="xmlData">XML representation of the data.</param>
        public Variable(string xmlData) : base(xmlData)
        {
            if (string.IsNullOrEmpty(Field))
            {
                // Defaults are written back into the XML, so a part built from empty data is saved
                // with them.
                Field = "Name"; // default
            }

            // Writes DayOfWeekAndTime when no format is stored, so ToDescriptiveString can read
            // .Value for date fields.
            DateTimeFormatTypeId = DateTimeFormatTypeId ?? DateTimeFormatType.DayOfWeekAndTime;

            // Calling properties that assign bools too
            IsDataMapped = IsDataMapped;
            Type = Type;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Is this variable a contact variable?
        /// </summary>
        public bool IsContactVariable
        {
            get { return VariableType == VariableType.Contact; }
            // Acts like one radio option: assigning false does nothing, and assigning true
            // switches VariableType and notifies all three flags.
            set
            {
                if (!value)
                {
                    return;
                }

                if (VariableType == VariableType.Contact)
                {
                    return;
                }

                VariableType = VariableType.Contact;

                RaisePropertyChanged("IsContactVariable");
                RaisePropertyChanged("IsAppointmentVariable");
                RaisePropertyChanged("IsMessageVariable");
            }
        }

        /// <summary>
        /// Is this variable an appointment variable?
        /// </summary>
        public bool IsAppointmentVariable
        {
            get { return VariableType == VariableType.Appointment; }
            set
            {
                if (!value)
                {
                    return;
                }

                if (VariableType == VariableType.Appointment)
                {
                    return;
                }

                VariableType = VariableType.Appointment;

                RaisePropertyChanged("IsContactVariable");
                RaisePropertyChanged("IsAppointmentVariable");
                RaisePropertyChanged("IsMessageVariable");
            }
        }

        /// <summary>
        /// Is this variable an message variable?
        /// </summary>
        public bool IsMessageVariable
        {
            get { return VariableType == VariableType.Message; }
            set
            {
                if (!value)
                {
                    return;
                }

                if (VariableType == VariableType.Message)
                {
                    return;
                }

                VariableType = VariableType.Message;

                RaisePropertyChanged("IsContactVariable");
                RaisePropertyChanged("IsAppointmentVariable");
                RaisePropertyChanged("IsMessageVariable");
            }
        }

        public bool IsDateTimeField
        {
            get { return _isDateTimeField; }
            set
            {
                if (_isDateTimeField == value)
                {
                    return;
                }

                _isDateTimeField = value;
                RaisePropertyChanged("IsDateTimeField");
            }
        }
        /// <summary>
        /// Field that is used for a substituted variable.
        /// </summary>
        public string Field
        {
            get { return GetString("Field"); }
            set { SetValue("Field", value); }
        }

        /// <summary>
        /// Field display name that is used for a substituted variable.
        /// </summary>
        public string FieldDisplayName
        {
            get { return GetString("FieldDisplayName"); }
            set { SetValue("FieldDisplayName", value); }
        }

        /// <summary>
        /// Type of the Field.
        /// </summary>
        public string Type
        {
            get { return GetString("Type"); }
            set
            {
                SetValue("Type", value);
                // Matches any type name containing "DateTime", including the nullable form.
                IsDateTimeField = value?.Contains("DateTime") ?? false;
            }
        }

        /// <summary>
        /// DateTime field format.
        /// </summary>
        public int? DateTimeFormatTypeId
        {
            get { return GetInt("DateTimeFormatTypeId"); }
            set { SetValue("DateTimeFormatTypeId", value); }
        }

        /// <summary>
        /// Is variable mapped to an external system as opposed to the local database?
        /// </summary>
        public bool IsDataMapped
        {
            get { return GetBool("IsDataMapped") ?? false; }
            set { SetValue("IsDataMapped", value); }
        }

        /// <summary>
        /// External system DataMapping record id that should be used when retrieving the variable value.
        /// </summary>
        public long? DataMappingId
        {
            get { return GetLong("DataMappingId"); }
            set { SetValue("DataMappingId", value); }
        }

        /// <summary>
        /// External system DataMapping name that should be used when retrieving the variable value.
        /// </summary>
        public string DataMappingName
        {
            get { return GetString("DataMappingName"); }
            set { SetValue("DataMappingName", value); }
        }

        /// <summary>
        /// Is Contact Variable (True) or Appointment Variable (False)
        /// </summary>
        public bool IsVariableContact
        {
            // When nothing is stored, this defaults to true, meaning contact.
            get { return GetBool("IsVariableContact") ?? true; }
            set
            {
                SetValue("IsVariableContact", value);

                // Setting this also overwrites VariableType, so it can never select a message
                // variable.
                VariableType = value ? VariableType.Contact : VariableType.Appointment;
            }
        }

        public VariableType VariableType
        {
            get
            {
                // When no VariableType is stored, it falls back to the older IsVariableContact
                // flag.
                var result = GetInt("VariableType");
                if (result == null)
                {
                    return (IsVariableContact ? VariableType.Contact : VariableType.Appointment);
                }

                return (VariableType)result.GetValueOrDefault();
            }
            set { SetValue("VariableType", (int)value); }
        }

        public override string ToDescriptiveString()
        {
            // Only exact DateTime and Nullable<DateTime> type names get the format suffix, e.g.
            // "Start (Short Date)".
            if (Type == typeof (DateTime).ToString() || Type == typeof (DateTime?).ToString())
            {
                return Field + " (" + DateTimeFormatType.GetDescription(DateTimeFormatTypeId.Value) + ")";
            }

            if (IsDataMapped)
            {
                return FieldDisplayName.IfEmpty(Field) + " (Mapped)";
            }

            return FieldDisplayName.IfEmpty(Field);
        }

        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.Variable; }
        }

        #endregion

        #region Private Methods
        protected override string GetInternalMessageString()
        {
            return "[Variable: " + ToDescriptiveString() + "]";
        }
        #endregion

    }
}
