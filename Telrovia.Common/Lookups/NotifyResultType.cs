/*
 * Holds a fixed table of notification result codes, pairing each integer constant with a lookup
 * object that carries its id, matching value string, display description, alias text, priority and
 * a system-result flag. Every entry object is gathered into one array, NotifyResultTypes. All
 * query methods go through the two GetLookup overloads, which scan that array in order and take
 * the first entry whose id or value matches. The getters built on top turn a miss into a neutral
 * default instead of null: an empty string for text and 0 for an id. The array and its entries are
 * static readonly references, set once during type initialization, and the class holds no other
 * state.
 */
using System;
using System.Linq;

namespace Telrovia.Common.Lookups
{
    #region NotifyResultType
    /// <summary>
    /// Callers can store and compare results with the int constants alone. When they need the text,
    /// the description or the flags, they go through GetLookup or the getters layered on it, and
    /// every one of those ends in a scan of NotifyResultTypes.
    /// </summary>
    public static class NotifyResultType
    {
        /// <summary>
        /// These are compile-time constants, so their numbers are copied into every assembly that
        /// uses them; a caller compiled against an old number keeps using it until rebuilt. Each
        /// constant must also be the Id of exactly one entry in NotifyResultTypes, or lookups by
        /// that id return null and GetValue returns the empty string.
        /// </summary>
        public const int Confirmed = 1;
        public const int Cancelled = 2;
        public const int WrongPerson = 3;
        public const int RequestedDoNotCall = 4;
        /// <summary>
        /// The ids are not contiguous. 5, 6, 8, 10 and 13 through 16 have no constant, so
        /// GetLookup(5) finds no entry and GetValue(5) returns the empty string rather than
        /// throwing.
        /// </summary>
        public const int LeftMessageOnAnsweringMachine = 7;
        public const int OtherError = 9;
        public const int Unknown = 11;
        public const int Custom = 12;
        public const int InvalidPhoneNumber = 17;
        public const int NoMessage = 18;
        public const int InvalidEmailAddress = 19;
        public const int MessageDelivered = 20;
        public const int BusyNoAnswer = 21;
        public const int InsufficientCredits = 22;
        public const int SitTone = 23;
        public const int Silence = 24;
        public const int FaxMachine = 25;
        public const int Transferred = 26;
        public const int AppException = 27;
        public const int ApptDeleted = 28;
        public const int ApptInPast = 29;
        public const int BadRequest = 30;
        public const int Busy = 31;
        public const int CallEnded = 32;
        public const int CallToReschedule = 33;
        public const int CancelReschedule = 34;
        public const int Congestion = 35;
        public const int CustomerLeftMessage = 36;
        public const int Email_Delivered = 37;
        public const int EmailError = 38;
        public const int EmailQueued = 39;
        public const int EmailViewed = 40;
        public const int Failed = 41;
        public const int Fastbusy = 42;
        /// <summary>
        /// 43, and 46 two lines below, are also unassigned. No entry uses 0 as an id, which is what
        /// lets GetId return 0 to mean "not found" without clashing with a real result.
        /// </summary>
        public const int FirstCancel = 44;
        public const int InactivityTimeout = 45;
        public const int MessageDeliveredITO = 47;
        public const int MissingMobileNumber = 48;
        public const int MissingPrimaryNumber = 49;
        public const int MissingSecondaryNumber = 50;
        public const int NetworkTimeout = 51;
        public const int NoAnswer = 52;
        public const int NotFound = 53;
        public const int NotMobileSkipped = 54;
        public const int TextError = 55;
        public const int OtherKeyPressed = 56;
        public const int Reschedule = 57;
        public const int PatientWillCall = 58;
        public const int Reset = 59;
        public const int ServiceUnavailable = 60;
        public const int TextDelivered = 61;
        public const int TextQueued = 62;
        public const int TextSent = 63;
        public const int TextUndelivered = 64;
        public const int TextCardDelivered = 65;
        public const int TextCardError = 66;
        public const int TextCardFailed = 67;
        public const int TextCardQueued = 68;
        public const int TextCardSent = 69;
        public const int TextCardUndelivered = 70;
        public const int Unauthorized = 71;
        public const int Yes = 72;
        public const int No = 73;
        public const int UnknownTextCommand = 74;
        public const int Pending = 75;
        public const int TelroviaSecureInitiated = 76;
        public const int SupportExpired = 77;
        public const int NoHandler = 78;
        public const int Unsubscribe = 79;
        public const int AutoComplete = 80;
        public const int TelroviaSecureVoiceQueued = 81;
        public const int TelroviaSecureTextQueued = 82;
        public const int TelroviaSecureEmailQueued = 83;
        public const int Skipped = 84;
        public const int TwitterDelivered = 85;
        public const int InvalidPostcardMessage = 86;
        public const int PostcardQueued = 87;
        public const int TelroviaSecureAuthFailed = 88;
        public const int TelroviaSecureViewed = 89;
        public const int TelroviaSecureOpened = 90;
        public const int Reorder = 91;
        public const int NoDialTone = 92;
        public const int Rejected = 93;
        public const int AddressChanged = 94;
        public const int AddressIncomplete = 95;
        public const int NotImplemented = 96;
        public const int NotAcceptable = 97;
        public const int ResourceUnavailable = 98;
        public const int NetworkOutOfOrder = 99;
        public const int SessionTimerExpiry = 100;
        public const int Redirected = 101;
        /// <summary>
        /// NoRingBack is the highest id in the table. Lookups match by Id or Value, not by
        /// position, so a new code only needs a distinct number, not the next one in sequence.
        /// </summary>
        public const int NoRingBack = 102;

        /// <summary>
        /// Gets the text value of the NotifyResult with the given id.
        /// </summary>
        /// <param name="id">The id of the NotifyResult to search for.</param>
        /// <returns>The value of the NotifyResult, or the empty string if the NotifyResult could not be found.</returns>
        public static string GetValue(int id)
        {
            // Both id-based getters delegate to GetLookup(int) and handle its null here, so
            // callers never see it. For example, GetValue(Confirmed) yields "Confirmed", while
            // GetValue(43) yields the empty string.
            NotifyResultTypeLookup lu = GetLookup(id);
            if (lu != null)
                return lu.Value;

            // A miss is indistinguishable from an entry whose Value is empty; callers who must
            // tell the two apart need GetLookup and a null check.
            return string.Empty;
        }

        /// <summary>
        /// Maps a value string back to its numeric code by exact match on the Value field only.
        /// Neither Aliases nor Description is consulted, so GetId("Confirmed") returns 1, but
        /// GetId("Confirm"), GetId("confirmed") and GetId("Opt Out") each return 0.
        /// </summary>
        public static int GetId(string value)
        {
            NotifyResultTypeLookup lu = GetLookup(value);
            if (lu != null)
                return lu.Id;

            // 0 stands for "not found" because no entry has Id 0. Passing this result straight
            // into GetValue or GetLookup therefore gives the empty string or null back, not an
            // exception.
            return 0;
        }

        /// <summary>
        /// Description is the display text and can differ from Value.
        /// GetDescription(RequestedDoNotCall), which is id 4, returns "Opt Out", whereas
        /// GetValue(4) returns "RequestedDoNotCall".
        /// </summary>
        public static string GetDescription(int id)
        {
            NotifyResultTypeLookup lu = GetLookup(id);
            if (lu != null)
                return lu.Description;

            return string.Empty;
        }

        /// <summary>
        /// This overload also matches on Value, not on Description. GetDescription("WrongPerson")
        /// returns "Wrong Person", but GetDescription("Wrong Person") returns the empty string
        /// because no entry has that Value.
        /// </summary>
        public static string GetDescription(string value)
        {
            NotifyResultTypeLookup lu = GetLookup(value);
            if (lu != null)
                return lu.Description;

            return string.Empty;
        }

        /// <summary>
        /// Searches the NotifyResultTypes array of the NotifyResultType class for a NotifyResult matching the given id.
        /// </summary>
        /// <param name="id">The id to search for.</param>
        /// <returns>The NotifyResultType that was found, or null if no NotifyResultType was found.</returns>
        public static NotifyResultTypeLookup GetLookup(int id)
        {
            // FirstOrDefault walks the array from the start, so the cost grows with the table's
            // length and the earliest match wins. The ids in the table are all distinct, so at
            // most one entry can match. A miss yields null, which each getter above tests for
            // before reading a field.
            return NotifyResultTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Searches the NotifyResultTypes array of the NotifyResultType class for a NotifyResult matching the given value.
        /// </summary>
        /// <param name="value">The value to search for.</param>
        /// <returns>The NotifyResultType that was found, or null if no NotifyResultType was found.</returns>
        public static NotifyResultTypeLookup GetLookup(string value)
        {
            // The comparison uses string ==, which is ordinal and case-sensitive with no trimming,
            // so "busy" and " Busy" do not match "Busy". A null argument matches nothing, because
            // every entry has a non-null Value; GetId(null) therefore returns 0 and
            // GetDescription(null) the empty string. The Values are all distinct, so a match is
            // unique.
            return NotifyResultTypes.FirstOrDefault(l => l.Value == value);
        }

        /// <summary>
        /// Each entry takes its Id from the constant above, so the stored number and the constant
        /// cannot drift apart. Value is the exact string GetLookup(string) matches. Aliases holds
        /// alternative spellings joined by '|', and an empty string means none. Across the table,
        /// Priority ranges from 1 to 3, and SystemResult is an independent flag; neither affects
        /// any lookup in this class.
        /// </summary>
        public static readonly NotifyResultTypeLookup ConfirmedType = new NotifyResultTypeLookup { Id = Confirmed, Value = "Confirmed", Description = "Confirmed", Aliases = "Confirm", Priority = 3, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup CancelledType = new NotifyResultTypeLookup { Id = Cancelled, Value = "Cancelled", Description = "Cancelled", Aliases = "Cancel", Priority = 3, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup WrongPersonType = new NotifyResultTypeLookup { Id = WrongPerson, Value = "WrongPerson", Description = "Wrong Person", Aliases = "Wrong Person Reached", Priority = 3, SystemResult = false }; // break
        /// <summary>
        /// "Unsubscribe" appears among this entry's aliases and is also the Value of
        /// UnsubscribeType. Only Value is matched, so GetId("Unsubscribe") returns 79, not 4, and
        /// GetId("OptOut") returns 0.
        /// </summary>
        public static readonly NotifyResultTypeLookup RequestedDoNotCallType = new NotifyResultTypeLookup { Id = RequestedDoNotCall, Value = "RequestedDoNotCall", Description = "Opt Out", Aliases = "Requested Do Not Call|Unsubscribe|Unsubscribed|OptOut", Priority = 3, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup LeftMessageOnAnsweringMachineType = new NotifyResultTypeLookup { Id = LeftMessageOnAnsweringMachine, Value = "LeftMessageOnAnsweringMachine", Description = "Left Message on Machine", Aliases = "Message Left", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup OtherErrorType = new NotifyResultTypeLookup { Id = OtherError, Value = "OtherError", Description = "Other Error Encountered", Aliases = "", Priority = 2, SystemResult = true }; // break
        /// <summary>
        /// Unknown, id 11, is an ordinary entry and not a fallback. An unmatched id gives null from
        /// GetLookup and the empty string from GetValue, never UnknownType, and an unmatched value
        /// gives 0 from GetId, never 11.
        /// </summary>
        public static readonly NotifyResultTypeLookup UnknownType = new NotifyResultTypeLookup { Id = Unknown, Value = "Unknown", Description = "Unknown Result", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup CustomType = new NotifyResultTypeLookup { Id = Custom, Value = "Custom", Description = "Custom Result", Aliases = "", Priority = 3, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup InvalidPhoneNumberType = new NotifyResultTypeLookup { Id = InvalidPhoneNumber, Value = "InvalidPhoneNumber", Description = "Invalid Phone Number", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NoMessageType = new NotifyResultTypeLookup { Id = NoMessage, Value = "NoMessage", Description = "No Message Configured", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup InvalidEmailAddressType = new NotifyResultTypeLookup { Id = InvalidEmailAddress, Value = "InvalidEmailAddress", Description = "Invalid Email Address", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup MessageDeliveredType = new NotifyResultTypeLookup { Id = MessageDelivered, Value = "MessageDelivered", Description = "Message Delivered", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup BusyNoAnswerType = new NotifyResultTypeLookup { Id = BusyNoAnswer, Value = "BusyNoAnswer", Description = "Busy or No Answer", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup InsufficientCreditsType = new NotifyResultTypeLookup { Id = InsufficientCredits, Value = "InsufficientCredits", Description = "Insufficient Credits", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup SitToneType = new NotifyResultTypeLookup { Id = SitTone, Value = "SitTone", Description = "SIT Tone Detected", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup SilenceType = new NotifyResultTypeLookup { Id = Silence, Value = "Silence", Description = "Silence Detected", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup FaxMachineType = new NotifyResultTypeLookup { Id = FaxMachine, Value = "FaxMachine", Description = "Fax Machine Detected", Aliases = "", Priority = 2, SystemResult = true }; // break
        /// <summary>
        /// Transferred combines Priority 3 with SystemResult true, whereas the other Priority 3
        /// entries above it are false. The two fields are set independently, so code that filters
        /// on one cannot infer the other.
        /// </summary>
        public static readonly NotifyResultTypeLookup TransferredType = new NotifyResultTypeLookup { Id = Transferred, Value = "Transferred", Description = "Transferred", Aliases = "", Priority = 3, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup AppExceptionType = new NotifyResultTypeLookup { Id = AppException, Value = "AppException", Description = "Application Exception", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup ApptDeletedType = new NotifyResultTypeLookup { Id = ApptDeleted, Value = "ApptDeleted", Description = "Appointment Deleted", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup ApptInPastType = new NotifyResultTypeLookup { Id = ApptInPast, Value = "ApptInPast", Description = "Appointment in Past", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup BadRequestType = new NotifyResultTypeLookup { Id = BadRequest, Value = "BadRequest", Description = "Bad Request", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup BusyType = new NotifyResultTypeLookup { Id = Busy, Value = "Busy", Description = "Busy", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup CallEndedType = new NotifyResultTypeLookup { Id = CallEnded, Value = "CallEnded", Description = "Call Ended", Aliases = "", Priority = 2, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup CallToRescheduleType = new NotifyResultTypeLookup { Id = CallToReschedule, Value = "CallToReschedule", Description = "Call To Reschedule", Aliases = "", Priority = 3, SystemResult = false }; // break
        /// <summary>
        /// This entry carries the longest alias list. Its slash, ampersand and "or" spellings are
        /// only found by code that reads Aliases itself; GetLookup(string) matches
        /// "CancelReschedule" alone. The Description "Cancel / Reschedule" likewise does not match
        /// by value.
        /// </summary>
        public static readonly NotifyResultTypeLookup CancelRescheduleType = new NotifyResultTypeLookup { Id = CancelReschedule, Value = "CancelReschedule", Description = "Cancel / Reschedule", Aliases = "Cancel & Reschedule|Cancel or Reschedule|Cancel/Reschedule|Cancelled / Rescheduled|Cancelled or Rescheduled|Cancelled/Rescheduled", Priority = 3, SystemResult = false };  // break
        public static readonly NotifyResultTypeLookup CongestionType = new NotifyResultTypeLookup { Id = Congestion, Value = "Congestion", Description = "Congestion", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup CustomerLeftMessageType = new NotifyResultTypeLookup { Id = CustomerLeftMessage, Value = "CustomerLeftMessage", Description = "Customer Left Message", Aliases = "", Priority = 3, SystemResult = false }; // break
        /// <summary>
        /// Unlike the other entries, this Value contains a space where the constant name has an
        /// underscore. GetId("Email Delivered") returns 37, while GetId("Email_Delivered") returns
        /// 0. Here Value and Description are the same string.
        /// </summary>
        public static readonly NotifyResultTypeLookup Email_DeliveredType = new NotifyResultTypeLookup { Id = Email_Delivered, Value = "Email Delivered", Description = "Email Delivered", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup EmailErrorType = new NotifyResultTypeLookup { Id = EmailError, Value = "EmailError", Description = "Email Error", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup EmailQueuedType = new NotifyResultTypeLookup { Id = EmailQueued, Value = "EmailQueued", Description = "Email Queued", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup EmailViewedType = new NotifyResultTypeLookup { Id = EmailViewed, Value = "EmailViewed", Description = "Email Viewed", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup FailedType = new NotifyResultTypeLookup { Id = Failed, Value = "Failed", Description = "Failed", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup FastbusyType = new NotifyResultTypeLookup { Id = Fastbusy, Value = "Fastbusy", Description = "Fastbusy", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup FirstCancelType = new NotifyResultTypeLookup { Id = FirstCancel, Value = "FirstCancel", Description = "First Cancel", Aliases = "", Priority = 3, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup InactivityTimeoutType = new NotifyResultTypeLookup { Id = InactivityTimeout, Value = "InactivityTimeout", Description = "Inactivity Timeout", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup MessageDeliveredITOType = new NotifyResultTypeLookup { Id = MessageDeliveredITO, Value = "MessageDeliveredITO", Description = "Message Delivered (ITO)", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup MissingMobileNumberType = new NotifyResultTypeLookup { Id = MissingMobileNumber, Value = "MissingMobileNumber", Description = "Missing Mobile Number", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup MissingPrimaryNumberType = new NotifyResultTypeLookup { Id = MissingPrimaryNumber, Value = "MissingPrimaryNumber", Description = "Missing Primary Number", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup MissingSecondaryNumberType = new NotifyResultTypeLookup { Id = MissingSecondaryNumber, Value = "MissingSecondaryNumber", Description = "Missing Secondary Number", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NetworkTimeoutType = new NotifyResultTypeLookup { Id = NetworkTimeout, Value = "NetworkTimeout", Description = "Network Timeout", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NoAnswerType = new NotifyResultTypeLookup { Id = NoAnswer, Value = "NoAnswer", Description = "No Answer", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NotFoundType = new NotifyResultTypeLookup { Id = NotFound, Value = "NotFound", Description = "Not Found", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NotMobileSkippedType = new NotifyResultTypeLookup { Id = NotMobileSkipped, Value = "NotMobileSkipped", Description = "Not Mobile, Skipped", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextErrorType = new NotifyResultTypeLookup { Id = TextError, Value = "TextError", Description = "Text Error", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup OtherKeyPressedType = new NotifyResultTypeLookup { Id = OtherKeyPressed, Value = "OtherKeyPressed", Description = "Other Key Pressed", Aliases = "Patient Pressed Other Key", Priority = 2, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup RescheduleType = new NotifyResultTypeLookup { Id = Reschedule, Value = "Reschedule", Description = "Reschedule", Aliases = "Patient requested to reschedule|Rescheduled", Priority = 3, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup PatientWillCallType = new NotifyResultTypeLookup { Id = PatientWillCall, Value = "PatientWillCall", Description = "Patient Will Call", Aliases = "", Priority = 3, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup ResetType = new NotifyResultTypeLookup { Id = Reset, Value = "Reset", Description = "Reset", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup ServiceUnavailableType = new NotifyResultTypeLookup { Id = ServiceUnavailable, Value = "ServiceUnavailable", Description = "Service Unavailable", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextDeliveredType = new NotifyResultTypeLookup { Id = TextDelivered, Value = "TextDelivered", Description = "Text Delivered", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextQueuedType = new NotifyResultTypeLookup { Id = TextQueued, Value = "TextQueued", Description = "Text Queued", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextSentType = new NotifyResultTypeLookup { Id = TextSent, Value = "TextSent", Description = "Text Sent", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextUndeliveredType = new NotifyResultTypeLookup { Id = TextUndelivered, Value = "TextUndelivered", Description = "Text Undelivered", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextCardDeliveredType = new NotifyResultTypeLookup { Id = TextCardDelivered, Value = "TextCardDelivered", Description = "TextCard Delivered", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextCardErrorType = new NotifyResultTypeLookup { Id = TextCardError, Value = "TextCardError", Description = "TextCard Error", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextCardFailedType = new NotifyResultTypeLookup { Id = TextCardFailed, Value = "TextCardFailed", Description = "TextCard Failed", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextCardQueuedType = new NotifyResultTypeLookup { Id = TextCardQueued, Value = "TextCardQueued", Description = "TextCard Queued", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextCardSentType = new NotifyResultTypeLookup { Id = TextCardSent, Value = "TextCardSent", Description = "TextCard Sent", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TextCardUndeliveredType = new NotifyResultTypeLookup { Id = TextCardUndelivered, Value = "TextCardUndelivered", Description = "TextCard Undelivered", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup UnauthorizedType = new NotifyResultTypeLookup { Id = Unauthorized, Value = "Unauthorized", Description = "Unauthorized", Aliases = "", Priority = 2, SystemResult = true }; // break
        /// <summary>
        /// The Yes and No entries list boolean-like aliases such as "T", "1", "F" and "0". As with
        /// every alias, GetLookup(string) does not match them, so GetId("Y") returns 0 while
        /// GetId("Yes") returns 72, and GetId("0") returns 0 rather than 73.
        /// </summary>
        public static readonly NotifyResultTypeLookup YesType = new NotifyResultTypeLookup { Id = Yes, Value = "Yes", Description = "Yes", Aliases = "Y|True|T|1", Priority = 3, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup NoType = new NotifyResultTypeLookup { Id = No, Value = "No", Description = "No", Aliases = "N|False|F|0", Priority = 3, SystemResult = false }; // break
        public static readonly NotifyResultTypeLookup UnknownTextCommandType = new NotifyResultTypeLookup { Id = UnknownTextCommand, Value = "UnknownTextCommand", Description = "Unknown Text Command", Aliases = "", Priority = 2, SystemResult = false }; // break
        /// <summary>
        /// Pending is also an ordinary entry. Nothing in this class assigns it as a default or
        /// returns it for a failed lookup.
        /// </summary>
        public static readonly NotifyResultTypeLookup PendingType = new NotifyResultTypeLookup { Id = Pending, Value = "Pending", Description = "Result Pending", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TelroviaSecureInitiatedType = new NotifyResultTypeLookup { Id = TelroviaSecureInitiated, Value = "TelroviaSecureInitiated", Description = "Telrovia Secure Initiated", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup SupportExpiredType = new NotifyResultTypeLookup { Id = SupportExpired, Value = "SupportExpired", Description = "Support Expired", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NoHandlerType = new NotifyResultTypeLookup { Id = NoHandler, Value = "NoHandler", Description = "No Handler", Aliases = "", Priority = 1, SystemResult = true }; // break
        /// <summary>
        /// Unsubscribe, like Transferred, pairs Priority 3 with SystemResult true. Its Value is the
        /// string that GetId resolves to 79, even though the same word is an alias of
        /// RequestedDoNotCall.
        /// </summary>
        public static readonly NotifyResultTypeLookup UnsubscribeType = new NotifyResultTypeLookup { Id = Unsubscribe, Value = "Unsubscribe", Description = "Unsubscribe", Aliases = "", Priority = 3, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup AutoCompleteType = new NotifyResultTypeLookup { Id = AutoComplete, Value = "AutoComplete", Description = "Auto Complete", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TelroviaSecureVoiceQueuedType = new NotifyResultTypeLookup { Id = TelroviaSecureVoiceQueued, Value = "TelroviaSecureVoiceQueued", Description = "TelroviaSecure Voice Queued", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TelroviaSecureTextQueuedType = new NotifyResultTypeLookup { Id = TelroviaSecureTextQueued, Value = "TelroviaSecureTextQueued", Description = "TelroviaSecure Text Queued", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TelroviaSecureEmailQueuedType = new NotifyResultTypeLookup { Id = TelroviaSecureEmailQueued, Value = "TelroviaSecureEmailQueued", Description = "TelroviaSecure Email Queued", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup SkippedType = new NotifyResultTypeLookup { Id = Skipped, Value = "Skipped", Description = "Skipped", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TwitterDeliveredType = new NotifyResultTypeLookup { Id = TwitterDelivered, Value = "TwitterDelivered", Description = "Twitter Delivered", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup InvalidPostcardMessageType = new NotifyResultTypeLookup { Id = InvalidPostcardMessage, Value = "InvalidPostcardMessage", Description = "Invalid Postcard Message", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup PostcardQueuedType = new NotifyResultTypeLookup { Id = PostcardQueued, Value = "PostcardQueued", Description = "Postcard Queued", Aliases = "", Priority = 1, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TelroviaSecureAuthFailedType = new NotifyResultTypeLookup { Id = TelroviaSecureAuthFailed, Value = "TelroviaSecureAuthFailed", Description = "TelroviaSecure Auth Failed", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TelroviaSecureViewedType = new NotifyResultTypeLookup { Id = TelroviaSecureViewed, Value = "TelroviaSecureViewed", Description = "TelroviaSecure Viewed", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup TelroviaSecureOpenedType = new NotifyResultTypeLookup { Id = TelroviaSecureOpened, Value = "TelroviaSecureOpened", Description = "TelroviaSecure Opened", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup ReorderType = new NotifyResultTypeLookup { Id = Reorder, Value = "Reorder", Description = "Reorder", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NoDialToneType = new NotifyResultTypeLookup { Id = NoDialTone, Value = "NoDialTone", Description = "No Dial Tone", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup RejectedType = new NotifyResultTypeLookup { Id = Rejected, Value = "Rejected", Description = "Rejected", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup AddressChangedType = new NotifyResultTypeLookup { Id = AddressChanged, Value = "AddressChanged", Description = "Address Changed", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup AddressIncompleteType = new NotifyResultTypeLookup { Id = AddressIncomplete, Value = "AddressIncomplete", Description = "Address Incomplete", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NotImplementedType = new NotifyResultTypeLookup { Id = NotImplemented, Value = "NotImplemented", Description = "Not Implemented", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NotAcceptableType = new NotifyResultTypeLookup { Id = NotAcceptable, Value = "NotAcceptable", Description = "Not Acceptable", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup ResourceUnavailableType = new NotifyResultTypeLookup { Id = ResourceUnavailable, Value = "ResourceUnavailable", Description = "Resource Unavailable", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup NetworkOutOfOrderType = new NotifyResultTypeLookup { Id = NetworkOutOfOrder, Value = "NetworkOutOfOrder", Description = "Network Out of Order", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup SessionTimerExpiryType = new NotifyResultTypeLookup { Id = SessionTimerExpiry, Value = "SessionTimerExpiry", Description = "Session Timer Expiry", Aliases = "", Priority = 2, SystemResult = true }; // break
        public static readonly NotifyResultTypeLookup RedirectedType = new NotifyResultTypeLookup { Id = Redirected, Value = "Redirected", Description = "Redirected", Aliases = "", Priority = 2, SystemResult = true }; // break
        /// <summary>
        /// Adding a code takes three coordinated edits: a constant with an unused number, an entry
        /// like this one with Id set from that constant and a Value no other entry uses, and a
        /// place in NotifyResultTypes below. If the last step is missed, every lookup for the code
        /// misses.
        /// </summary>
        public static readonly NotifyResultTypeLookup NoRingBackType = new NotifyResultTypeLookup { Id = NoRingBack, Value = "NoRingBack", Description = "No Ring Back", Aliases = "", Priority = 2, SystemResult = true }; // break

        /// <summary>
        /// This array is the only source the lookup methods search, so an entry field that is not
        /// listed here cannot be reached through GetValue, GetId, GetDescription or GetLookup.
        /// Static readonly fields are initialized in textual order, so this declaration must stay
        /// below every entry it references. Moved above them, it would capture nulls, and the
        /// lambdas in GetLookup would throw NullReferenceException when reading l.Id or l.Value.
        /// Entries are listed in ascending id order, the same order as the constants.
        /// </summary>
        public static readonly NotifyResultTypeLookup[] NotifyResultTypes = { ConfirmedType, CancelledType, WrongPersonType, RequestedDoNotCallType,
            LeftMessageOnAnsweringMachineType, OtherErrorType, UnknownType, CustomType, InvalidPhoneNumberType, NoMessageType, InvalidEmailAddressType, 
            MessageDeliveredType, BusyNoAnswerType, InsufficientCreditsType, SitToneType, SilenceType, FaxMachineType, TransferredType, AppExceptionType, 
            ApptDeletedType, ApptInPastType, BadRequestType, BusyType, CallEndedType, CallToRescheduleType, CancelRescheduleType, CongestionType, 
            CustomerLeftMessageType, Email_DeliveredType, EmailErrorType, EmailQueuedType, EmailViewedType, FailedType, FastbusyType, FirstCancelType, 
            InactivityTimeoutType, MessageDeliveredITOType, MissingMobileNumberType, MissingPrimaryNumberType, MissingSecondaryNumberType, NetworkTimeoutType, 
            NoAnswerType, NotFoundType, NotMobileSkippedType, TextErrorType, OtherKeyPressedType, RescheduleType, PatientWillCallType, ResetType, 
            ServiceUnavailableType, TextDeliveredType, TextQueuedType, TextSentType, TextUndeliveredType, TextCardDeliveredType, TextCardErrorType, 
            TextCardFailedType, TextCardQueuedType, TextCardSentType, TextCardUndeliveredType, UnauthorizedType, YesType, NoType, UnknownTextCommandType, 
            PendingType, TelroviaSecureInitiatedType, SupportExpiredType, NoHandlerType, UnsubscribeType, AutoCompleteType, TelroviaSecureVoiceQueuedType, 
            TelroviaSecureTextQueuedType, TelroviaSecureEmailQueuedType, SkippedType, TwitterDeliveredType, InvalidPostcardMessageType, PostcardQueuedType, 
            TelroviaSecureAuthFailedType, TelroviaSecureViewedType, TelroviaSecureOpenedType, ReorderType, NoDialToneType, RejectedType, AddressChangedType, 
            AddressIncompleteType, NotImplementedType, NotAcceptableType, ResourceUnavailableType, NetworkOutOfOrderType, SessionTimerExpiryType, 
            RedirectedType, NoRingBackType };
    }
    #endregion

}
