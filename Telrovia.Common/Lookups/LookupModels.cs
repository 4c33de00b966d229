using System.Linq;
using System; using System.CodeDom.Compiler; using System.Reflection;

namespace Telrovia.Common.Lookups
{
    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public class NotifyMessageTypeLookup : LookupValue
    {
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public class NotifyPlanTypeLookup : LookupValue
    {
        public int NotifyDeliveryTypeId { get; internal set; }
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public class NotifyCallingRuleTypeLookup : LookupValue
    {
        public int? DaysAdvanced { get; internal set; }
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public class NotifyMessagePartTypeLookup : LookupValue
    {
        public bool IsAdvancedControl { get; internal set; }
        public int? OrderIndex { get; internal set; }
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public class NotifyMessageActionTypeLookup : LookupValue
    {
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public class NotifyDeliveryTypeLookup : LookupValue
    {
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public static class NotifyMessageType
    {
        public const int Normal = 1;
        public const int Part = 2;
        public const int WrittenMessage = 3;
        public const int Postcard = 4;
        public const int TextCard = 5;

        public static readonly NotifyMessageTypeLookup NormalType = new NotifyMessageTypeLookup { Id = 1, Value = "Normal", Description = "Normal Message" };
        public static readonly NotifyMessageTypeLookup PartType = new NotifyMessageTypeLookup { Id = 2, Value = "Part", Description = "Message Part" };
        public static readonly NotifyMessageTypeLookup WrittenMessageType = new NotifyMessageTypeLookup { Id = 3, Value = "WrittenMessage", Description = "A written message -- email, text or Twitter" };
        public static readonly NotifyMessageTypeLookup PostcardType = new NotifyMessageTypeLookup { Id = 4, Value = "Postcard", Description = "Postcard" };
        public static readonly NotifyMessageTypeLookup TextCardType = new NotifyMessageTypeLookup { Id = 5, Value = "TextCard", Description = "TextCard" };

        public static readonly NotifyMessageTypeLookup[] NotifyMessageTypes =
        {
            NormalType,
            PartType,
            WrittenMessageType,
            PostcardType,
            TextCardType
        };
        public static string GetValue(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Value; }
        public static int GetId(string value) { var l = GetLookup(value); return (l == null) ? 0 : l.Id; }
        public static string GetDescription(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Description; }
        public static string GetDescription(string value) { var l = GetLookup(value); return (l == null) ? string.Empty : l.Description; }
        public static NotifyMessageTypeLookup GetLookup(int id) { return NotifyMessageTypes.FirstOrDefault(l => l.Id == id); }
        public static NotifyMessageTypeLookup GetLookup(string value) { return NotifyMessageTypes.FirstOrDefault(l => l.Value == value); }
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public static class NotifyCallingRuleType
    {
        public const int _1Day = 1;
        public const int _2Days = 2;
        public const int _3Days = 3;
        public const int _4Days = 4;
        public const int _5Days = 5;
        public const int _6Days = 6;
        public const int _1Week = 7;
        public const int _2Weeks = 8;
        public const int _3Weeks = 9;
        public const int _1Month = 10;
        public const int _2Months = 11;
        public const int _3Months = 12;
        public const int OnBirthday = 13;
        public const int Custom = 14;
        public const int AtStartTime = 15;
        public const int AtEndTime = 16;
        public const int Manual = 17;
        public const int CustomSchedule = 18;
        public const int MessageAssigned = 19;
        public const int SameDay = 20;
        public const int AppointmentCreated = 21;
        public const int ContactCreated = 22;

        public static readonly NotifyCallingRuleTypeLookup _1DayType = new NotifyCallingRuleTypeLookup { Id = 1, Value = "1Day", Description = "1 Day in Advance", DaysAdvanced = 1 };
        public static readonly NotifyCallingRuleTypeLookup _2DaysType = new NotifyCallingRuleTypeLookup { Id = 2, Value = "2Days", Description = "2 Days in Advance", DaysAdvanced = 2 };
        public static readonly NotifyCallingRuleTypeLookup _3DaysType = new NotifyCallingRuleTypeLookup { Id = 3, Value = "3Days", Description = "3 Days in Advance", DaysAdvanced = 3 };
        public static readonly NotifyCallingRuleTypeLookup _4DaysType = new NotifyCallingRuleTypeLookup { Id = 4, Value = "4Days", Description = "4 Days in Advance", DaysAdvanced = 4 };
        public static readonly NotifyCallingRuleTypeLookup _5DaysType = new NotifyCallingRuleTypeLookup { Id = 5, Value = "5Days", Description = "5 Days in Advance", DaysAdvanced = 5 };
        public static readonly NotifyCallingRuleTypeLookup _6DaysType = new NotifyCallingRuleTypeLookup { Id = 6, Value = "6Days", Description = "6 Days in Advance", DaysAdvanced = 6 };
        public static readonly NotifyCallingRuleTypeLookup _1WeekType = new NotifyCallingRuleTypeLookup { Id = 7, Value = "1Week", Description = "1 Week in Advance", DaysAdvanced = 7 };
        public static readonly NotifyCallingRuleTypeLookup _2WeeksType = new NotifyCallingRuleTypeLookup { Id = 8, Value = "2Weeks", Description = "2 Weeks in Advance", DaysAdvanced = 14 };
        public static readonly NotifyCallingRuleTypeLookup _3WeeksType = new NotifyCallingRuleTypeLookup { Id = 9, Value = "3Weeks", Description = "3 Weeks in Advance", DaysAdvanced = 21 };
        public static readonly NotifyCallingRuleTypeLookup _1MonthType = new NotifyCallingRuleTypeLookup { Id = 10, Value = "1Month", Description = "1 Month in Advance", DaysAdvanced = 30 };
        public static readonly NotifyCallingRuleTypeLookup _2MonthsType = new NotifyCallingRuleTypeLookup { Id = 11, Value = "2Months", Description = "2 Months in Advance", DaysAdvanced = 60 };
        public static readonly NotifyCallingRuleTypeLookup _3MonthsType = new NotifyCallingRuleTypeLookup { Id = 12, Value = "3Months", Description = "3 Months in Advance", DaysAdvanced = 90 };
        public static readonly NotifyCallingRuleTypeLookup OnBirthdayType = new NotifyCallingRuleTypeLookup { Id = 13, Value = "OnBirthday", Description = "On Contacts's Birthday" };
        public static readonly NotifyCallingRuleTypeLookup CustomType = new NotifyCallingRuleTypeLookup { Id = 14, Value = "Custom", Description = "Custom" };
        public static readonly NotifyCallingRuleTypeLookup AtStartTimeType = new NotifyCallingRuleTypeLookup { Id = 15, Value = "AtStartTime", Description = "At Appointment Start Time" };
        public static readonly NotifyCallingRuleTypeLookup AtEndTimeType = new NotifyCallingRuleTypeLookup { Id = 16, Value = "AtEndTime", Description = "At Appointment End Time" };
        public static readonly NotifyCallingRuleTypeLookup ManualType = new NotifyCallingRuleTypeLookup { Id = 17, Value = "Manual", Description = "Manual" };
        public static readonly NotifyCallingRuleTypeLookup CustomScheduleType = new NotifyCallingRuleTypeLookup { Id = 18, Value = "CustomSchedule", Description = "Custom Schedule" };
        public static readonly NotifyCallingRuleTypeLookup MessageAssignedType = new NotifyCallingRuleTypeLookup { Id = 19, Value = "MessageAssigned", Description = "Message Assigned" };
        public static readonly NotifyCallingRuleTypeLookup SameDayType = new NotifyCallingRuleTypeLookup { Id = 20, Value = "SameDay", Description = "Day of Appointment", DaysAdvanced = 0 };
        public static readonly NotifyCallingRuleTypeLookup AppointmentCreatedType = new NotifyCallingRuleTypeLookup { Id = 21, Value = "AppointmentCreated", Description = "Appointment Created", DaysAdvanced = 0 };
        public static readonly NotifyCallingRuleTypeLookup ContactCreatedType = new NotifyCallingRuleTypeLookup { Id = 22, Value = "ContactCreated", Description = "Contact Created", DaysAdvanced = 0 };

        public static readonly NotifyCallingRuleTypeLookup[] NotifyCallingRuleTypes =
        {
            _1DayType,
            _2DaysType,
            _3DaysType,
            _4DaysType,
            _5DaysType,
            _6DaysType,
            _1WeekType,
            _2WeeksType,
            _3WeeksType,
            _1MonthType,
            _2MonthsType,
            _3MonthsType,
            OnBirthdayType,
            CustomType,
            AtStartTimeType,
            AtEndTimeType,
            ManualType,
            CustomScheduleType,
            MessageAssignedType,
            SameDayType,
            AppointmentCreatedType,
            ContactCreatedType
        };
        public static string GetValue(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Value; }
        public static int GetId(string value) { var l = GetLookup(value); return (l == null) ? 0 : l.Id; }
        public static string GetDescription(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Description; }
        public static string GetDescription(string value) { var l = GetLookup(value); return (l == null) ? string.Empty : l.Description; }
        public static NotifyCallingRuleTypeLookup GetLookup(int id) { return NotifyCallingRuleTypes.FirstOrDefault(l => l.Id == id); }
        public static NotifyCallingRuleTypeLookup GetLookup(string value) { return NotifyCallingRuleTypes.FirstOrDefault(l => l.Value == value); }
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public static class NotifyMessagePartType
    {
        public const int Tts = 1;
        public const int SystemPrompt = 2;
        public const int CustomPrompt = 3;
        public const int Variable = 5;
        public const int MessageText = 6;
        public const int Break = 8;
        public const int Response = 9;
        public const int Label = 10;
        public const int Goto = 11;
        public const int LogResult = 14;
        public const int Transfer = 15;
        public const int IfStatement = 16;
        public const int Grouping = 17;
        public const int Record = 18;
        public const int AllowDtmf = 19;
        public const int Authenticate = 21;
        public const int CaptureDigits = 22;
        public const int SaveVariable = 23;
        public const int Enumerate = 24;
        public const int ApptDetails = 26;
        public const int Menu = 27;
        public const int Script = 28;
        public const int ProviderPart = 29;
        public const int Postcard = 30;

        public static readonly NotifyMessagePartTypeLookup TtsType = new NotifyMessagePartTypeLookup { Id = 1, Value = "Tts", Description = "Text-To-Speech", IsAdvancedControl = false, OrderIndex = 300 };
        public static readonly NotifyMessagePartTypeLookup SystemPromptType = new NotifyMessagePartTypeLookup { Id = 2, Value = "SystemPrompt", Description = "System Phrase", IsAdvancedControl = false, OrderIndex = 200 };
        public static readonly NotifyMessagePartTypeLookup CustomPromptType = new NotifyMessagePartTypeLookup { Id = 3, Value = "CustomPrompt", Description = "Voice Phrase", IsAdvancedControl = false, OrderIndex = 100 };
        public static readonly NotifyMessagePartTypeLookup VariableType = new NotifyMessagePartTypeLookup { Id = 5, Value = "Variable", Description = "Variable", IsAdvancedControl = false, OrderIndex = 500 };
        public static readonly NotifyMessagePartTypeLookup MessageTextType = new NotifyMessagePartTypeLookup { Id = 6, Value = "MessageText", Description = "Message Text", IsAdvancedControl = true, OrderIndex = 1400 };
        public static readonly NotifyMessagePartTypeLookup BreakType = new NotifyMessagePartTypeLookup { Id = 8, Value = "Break", Description = "Pause", IsAdvancedControl = false, OrderIndex = 700 };
        public static readonly NotifyMessagePartTypeLookup ResponseType = new NotifyMessagePartTypeLookup { Id = 9, Value = "Response", Description = "Response", IsAdvancedControl = true, OrderIndex = 600 };
        public static readonly NotifyMessagePartTypeLookup LabelType = new NotifyMessagePartTypeLookup { Id = 10, Value = "Label", Description = "Label", IsAdvancedControl = true, OrderIndex = 800 };
        public static readonly NotifyMessagePartTypeLookup GotoType = new NotifyMessagePartTypeLookup { Id = 11, Value = "Goto", Description = "Goto", IsAdvancedControl = true, OrderIndex = 1200 };
        public static readonly NotifyMessagePartTypeLookup LogResultType = new NotifyMessagePartTypeLookup { Id = 14, Value = "LogResult", Description = "Log Result", IsAdvancedControl = true, OrderIndex = 900 };
        public static readonly NotifyMessagePartTypeLookup TransferType = new NotifyMessagePartTypeLookup { Id = 15, Value = "Transfer", Description = "Transfer", IsAdvancedControl = true, OrderIndex = 1300 };
        public static readonly NotifyMessagePartTypeLookup IfStatementType = new NotifyMessagePartTypeLookup { Id = 16, Value = "IfStatement", Description = "If", IsAdvancedControl = true, OrderIndex = 550 };
        public static readonly NotifyMessagePartTypeLookup GroupingType = new NotifyMessagePartTypeLookup { Id = 17, Value = "Grouping", Description = "Grouping", IsAdvancedControl = true, OrderIndex = 1000 };
        public static readonly NotifyMessagePartTypeLookup RecordType = new NotifyMessagePartTypeLookup { Id = 18, Value = "Record", Description = "Record", IsAdvancedControl = true, OrderIndex = 1100 };
        public static readonly NotifyMessagePartTypeLookup AllowDtmfType = new NotifyMessagePartTypeLookup { Id = 19, Value = "AllowDtmf", Description = "Allow Barge-In", IsAdvancedControl = true, OrderIndex = 650 };
        public static readonly NotifyMessagePartTypeLookup AuthenticateType = new NotifyMessagePartTypeLookup { Id = 21, Value = "Authenticate", Description = "Authenticate", IsAdvancedControl = true, OrderIndex = 1350 };
        public static readonly NotifyMessagePartTypeLookup CaptureDigitsType = new NotifyMessagePartTypeLookup { Id = 22, Value = "CaptureDigits", Description = "Capture Digits", IsAdvancedControl = true, OrderIndex = 525 };
        public static readonly NotifyMessagePartTypeLookup SaveVariableType = new NotifyMessagePartTypeLookup { Id = 23, Value = "SaveVariable", Description = "Save Variable", IsAdvancedControl = true, OrderIndex = 515 };
        public static readonly NotifyMessagePartTypeLookup EnumerateType = new NotifyMessagePartTypeLookup { Id = 24, Value = "Enumerate", Description = "Enumerate", IsAdvancedControl = true, OrderIndex = 535 };
        public static readonly NotifyMessagePartTypeLookup ApptDetailsType = new NotifyMessagePartTypeLookup { Id = 26, Value = "ApptDetails", Description = "Appointment Details", IsAdvancedControl = false, OrderIndex = 200 };
        public static readonly NotifyMessagePartTypeLookup MenuType = new NotifyMessagePartTypeLookup { Id = 27, Value = "Menu", Description = "Menu", IsAdvancedControl = false, OrderIndex = 300 };
        public static readonly NotifyMessagePartTypeLookup ScriptType = new NotifyMessagePartTypeLookup { Id = 28, Value = "Script", Description = "Script", IsAdvancedControl = true, OrderIndex = 1400 };
        public static readonly NotifyMessagePartTypeLookup ProviderPartType = new NotifyMessagePartTypeLookup { Id = 29, Value = "ProviderPart", Description = "Provider", IsAdvancedControl = false, OrderIndex = 250 };
        public static readonly NotifyMessagePartTypeLookup PostcardType = new NotifyMessagePartTypeLookup { Id = 30, Value = "Postcard", Description = "Postcard", IsAdvancedControl = false, OrderIndex = 1000 };

        public static readonly NotifyMessagePartTypeLookup[] NotifyMessagePartTypes =
        {
            TtsType,
            SystemPromptType,
            CustomPromptType,
            VariableType,
            MessageTextType,
            BreakType,
            ResponseType,
            LabelType,
            GotoType,
            LogResultType,
            TransferType,
            IfStatementType,
            GroupingType,
            RecordType,
            AllowDtmfType,
            AuthenticateType,
            CaptureDigitsType,
            SaveVariableType,
            EnumerateType,
            ApptDetailsType,
            MenuType,
            ScriptType,
            ProviderPartType,
            PostcardType
        };
        public static string GetValue(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Value; }
        public static int GetId(string value) { var l = GetLookup(value); return (l == null) ? 0 : l.Id; }
        public static string GetDescription(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Description; }
        public static string GetDescription(string value) { var l = GetLookup(value); return (l == null) ? string.Empty : l.Description; }
        public static NotifyMessagePartTypeLookup GetLookup(int id) { return NotifyMessagePartTypes.FirstOrDefault(l => l.Id == id); }
        public static NotifyMessagePartTypeLookup GetLookup(string value) { return NotifyMessagePartTypes.FirstOrDefault(l => l.Value == value); }
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public static class NotifyMessageActionType
    {
        public const int HumanAnswered = 1;
        public const int AnsweringMachineAnswered = 2;
        public const int EmailSubject = 3;
        public const int EmailBody = 4;
        public const int TextMessage = 5;
        public const int Twitter = 6;
        public const int TelroviaSecure = 7;
        public const int Postcard = 8;
        public const int TextCard = 9;

        public static readonly NotifyMessageActionTypeLookup HumanAnsweredType = new NotifyMessageActionTypeLookup { Id = 1, Value = "HumanAnswered", Description = "Human Answered" };
        public static readonly NotifyMessageActionTypeLookup AnsweringMachineAnsweredType = new NotifyMessageActionTypeLookup { Id = 2, Value = "AnsweringMachineAnswered", Description = "Answering Machine Answered" };
        public static readonly NotifyMessageActionTypeLookup EmailSubjectType = new NotifyMessageActionTypeLookup { Id = 3, Value = "EmailSubject", Description = "Email Subject" };
        public static readonly NotifyMessageActionTypeLookup EmailBodyType = new NotifyMessageActionTypeLookup { Id = 4, Value = "EmailBody", Description = "Email Body" };
        public static readonly NotifyMessageActionTypeLookup TextMessageType = new NotifyMessageActionTypeLookup { Id = 5, Value = "TextMessage", Description = "Text Message" };
        public static readonly NotifyMessageActionTypeLookup TwitterType = new NotifyMessageActionTypeLookup { Id = 6, Value = "Twitter", Description = "Twitter Message" };
        public static readonly NotifyMessageActionTypeLookup TelroviaSecureType = new NotifyMessageActionTypeLookup { Id = 7, Value = "TelroviaSecure", Description = "TelroviaSecure" };
        public static readonly NotifyMessageActionTypeLookup PostcardType = new NotifyMessageActionTypeLookup { Id = 8, Value = "Postcard", Description = "Postcard" };
        public static readonly NotifyMessageActionTypeLookup TextCardType = new NotifyMessageActionTypeLookup { Id = 9, Value = "TextCard", Description = "TextCard" };

        public static readonly NotifyMessageActionTypeLookup[] NotifyMessageActionTypes =
        {
            HumanAnsweredType,
            AnsweringMachineAnsweredType,
            EmailSubjectType,
            EmailBodyType,
            TextMessageType,
            TwitterType,
            TelroviaSecureType,
            PostcardType,
            TextCardType
        };
        public static string GetValue(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Value; }
        public static int GetId(string value) { var l = GetLookup(value); return (l == null) ? 0 : l.Id; }
        public static string GetDescription(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Description; }
        public static string GetDescription(string value) { var l = GetLookup(value); return (l == null) ? string.Empty : l.Description; }
        public static NotifyMessageActionTypeLookup GetLookup(int id) { return NotifyMessageActionTypes.FirstOrDefault(l => l.Id == id); }
        public static NotifyMessageActionTypeLookup GetLookup(string value) { return NotifyMessageActionTypes.FirstOrDefault(l => l.Value == value); }
    }

    [GeneratedCode("LookupClassGenerator", "1.0.0.6")]
    public static class NotifyDeliveryType
    {
        public const int Voice = 1;
        public const int Email = 2;
        public const int Text = 3;
        public const int Fax = 4;
        public const int Twitter = 5;
        public const int TelroviaSecure = 6;
        public const int Address = 7;
        public const int TextCard = 8;

        public static readonly NotifyDeliveryTypeLookup VoiceType = new NotifyDeliveryTypeLookup { Id = 1, Value = "Voice", Description = "Voice" };
        public static readonly NotifyDeliveryTypeLookup EmailType = new NotifyDeliveryTypeLookup { Id = 2, Value = "Email", Description = "Email" };
        public static readonly NotifyDeliveryTypeLookup TextType = new NotifyDeliveryTypeLookup { Id = 3, Value = "Text", Description = "Text" };
        public static readonly NotifyDeliveryTypeLookup FaxType = new NotifyDeliveryTypeLookup { Id = 4, Value = "Fax", Description = "Fax" };
        public static readonly NotifyDeliveryTypeLookup TwitterType = new NotifyDeliveryTypeLookup { Id = 5, Value = "Twitter", Description = "Twitter" };
        public static readonly NotifyDeliveryTypeLookup TelroviaSecureType = new NotifyDeliveryTypeLookup { Id = 6, Value = "TelroviaSecure", Description = "TelroviaSecure" };
        public static readonly NotifyDeliveryTypeLookup AddressType = new NotifyDeliveryTypeLookup { Id = 7, Value = "Address", Description = "Address" };
        public static readonly NotifyDeliveryTypeLookup TextCardType = new NotifyDeliveryTypeLookup { Id = 8, Value = "TextCard", Description = "TextCard" };

        public static readonly NotifyDeliveryTypeLookup[] NotifyDeliveryTypes =
        {
            VoiceType,
            EmailType,
            TextType,
            FaxType,
            TwitterType,
            TelroviaSecureType,
            AddressType,
            TextCardType
        };
        public static string GetValue(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Value; }
        public static int GetId(string value) { var l = GetLookup(value); return (l == null) ? 0 : l.Id; }
        public static string GetDescription(int id) { var l = GetLookup(id); return (l == null) ? string.Empty : l.Description; }
        public static string GetDescription(string value) { var l = GetLookup(value); return (l == null) ? string.Empty : l.Description; }
        public static NotifyDeliveryTypeLookup GetLookup(int id) { return NotifyDeliveryTypes.FirstOrDefault(l => l.Id == id); }
        public static NotifyDeliveryTypeLookup GetLookup(string value) { return NotifyDeliveryTypes.FirstOrDefault(l => l.Value == value); }
    }
}
