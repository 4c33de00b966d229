/*
 * Defines the client navigation nodes as fixed records: an integer constant per Id, a
 * ClientNodeTypeLookup per node, and the ClientNodeTypes array that every getter searches.
 * GetValue, GetId and both GetDescription overloads delegate to GetLookup. GetLookup returns the
 * first array entry whose Id or Value matches, or null, and the wrappers turn null into
 * string.Empty or 0. ParentClientNodeTypeId links the records into a tree rooted at Dashboard,
 * which has no parent. Common, SettingsHelp and Advanced hang directly beneath Dashboard, and
 * every other node hangs beneath one of those three.
 */
#region Using

using System.Linq;

#endregion


namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Adds navigation data to LookupValue. The setters are internal, so code outside this assembly
    /// can read these values but not change them; the records below fill them through object
    /// initializers. All six properties are nullable, and Dashboard, for instance, has neither a
    /// parent nor an item tab.
    /// </summary>
    public class ClientNodeTypeLookup : LookupValue
    {
        public int? BrowserClientTabTypeId { get; internal set; }
        public string DefaultImage { get; internal set; }
        public int? ItemClientTabTypeId { get; internal set; }
        public string LargeImage { get; internal set; }
        /// <summary>
        /// Values are not unique: Inbox and Common both use 10, though they sit under different
        /// parents.
        /// </summary>
        public int? OrderIndex { get; internal set; }
        /// <summary>
        /// Holds the Id of another node, not an array index. A value of 1 points at Dashboard, and
        /// null marks the root.
        /// </summary>
        public int? ParentClientNodeTypeId { get; internal set; }

    }
    

    /// <summary>
    /// Ids are sparse (2, 6, 7 and 9 are among those unused), so an Id cannot index into
    /// ClientNodeTypes, and every lookup is a linear search instead.
    /// </summary>
    public static class ClientNodeType
    {
        

        #region Constants

        

        /// <summary>
        /// Each constant equals the Id of its *Type record below, and nothing enforces this. Being
        /// const, the values are built into calling code at compile time, so changing one means
        /// rebuilding those callers.
        /// </summary>
        public const int Dashboard = 1;
        public const int Messages = 3;
        public const int Prompts = 4;
        public const int DataMappings = 5;
        public const int OutboundRules = 8;
        public const int Contacts = 10;
        public const int Appointments = 11;
        public const int UserSettings = 14;
        public const int AccountSettings = 15;
        public const int TestContact = 16;
        public const int ImportExport = 17;
        public const int Credits = 20;
        public const int DoNoContactList = 22;
        public const int QueueStatus = 23;
        public const int Inbox = 25;
        public const int ReportSubscriptions = 27;
        public const int Groups = 31;
        public const int Help = 32;
        public const int Reports = 34;
        public const int PersonalMessages = 36;
        public const int WrittenMessages = 37;
        public const int TextApplications = 39;
        public const int RuleExceptions = 42;
        public const int CustomReports = 45;
        public const int ReportArchive = 46;
        public const int SupportCenter = 48;
        public const int PartnerCenter = 49;
        public const int Providers = 50;
        public const int Common = 51;
        public const int SettingsHelp = 52;
        public const int Advanced = 53;
        public const int TelroviaSecure = 54;
        public const int AppointmentsList = 55;
        public const int PostcardDesigner = 56;
        public const int TextCardDesigner = 57;
        

        #endregion


        #region Static Members

        

        /// <summary>
        /// GetValue(3) returns "Messages". GetValue(2) finds no record and returns string.Empty
        /// rather than null.
        /// </summary>
        public static string GetValue(int id)
        {
            var lu = GetLookup(id);
            return lu != null ? lu.Value : string.Empty;
        }

        /// <summary>
        /// Returns 0 on a miss, and 0 is not an Id in this table. Matching is exact and
        /// case-sensitive: GetId("Contacts") gives 10, while GetId("contacts") gives 0.
        /// </summary>
        public static int GetId(string value)
        {
            var lu = GetLookup(value);
            return lu != null ? lu.Id : 0;
        }

        /// <summary>
        /// Description often differs from Value: GetDescription(3) yields "Voice Designer" and
        /// GetDescription(10) yields "People".
        /// </summary>
        public static string GetDescription(int id)
        {
            var lu = GetLookup(id);
            return lu != null ? lu.Description : string.Empty;
        }

        /// <summary>
        /// The argument is matched against Value, not Description. GetDescription("Messages")
        /// returns "Voice Designer", but GetDescription("Voice Designer") returns string.Empty.
        /// </summary>
        public static string GetDescription(string value)
        {
            var lu = GetLookup(value);
            return lu != null ? lu.Description : string.Empty;
        }

        /// <summary>
        /// Scans the array in order, so if two records ever shared an Id, the one earlier in
        /// ClientNodeTypes would be returned.
        /// </summary>
        public static ClientNodeTypeLookup GetLookup(int id)
        {
            return ClientNodeTypes.FirstOrDefault(l => l.Id == id); ;
        }

        /// <summary>
        /// A null argument matches only a record whose Value is null. None exists here, so null
        /// yields null and GetId(null) yields 0.
        /// </summary>
        public static ClientNodeTypeLookup GetLookup(string value)
        {
            return ClientNodeTypes.FirstOrDefault(l => l.Value == value); ;
        }

        #endregion


        #region Variables

        

        /// <summary>
        /// Root of the tree: its parent is null, and Common, SettingsHelp and Advanced point back
        /// here with parent 1.
        /// </summary>
        public static readonly ClientNodeTypeLookup DashboardType = new ClientNodeTypeLookup
        {
            Id = 1,
            Value = "Dashboard",
            Description = "Dashboard",
            BrowserClientTabTypeId = 11,
            DefaultImage = "Dashboard.png",
            ItemClientTabTypeId = null,
            LargeImage = "Dashboard64.png",
            OrderIndex = 0,
            ParentClientNodeTypeId = null
        };

        /// <summary>
        /// Parent 51 places this node under Common. BrowserClientTabTypeId 13 is shared by many
        /// nodes, while ItemClientTabTypeId mostly differs per node.
        /// </summary>
        public static readonly ClientNodeTypeLookup MessagesType = new ClientNodeTypeLookup
        {
            Id = 3,
            Value = "Messages",
            Description = "Voice Designer",
            BrowserClientTabTypeId = 13,
            DefaultImage = "Message.png",
            ItemClientTabTypeId = 1,
            LargeImage = "Message64.png",
            OrderIndex = 100,
            ParentClientNodeTypeId = 51
        };

        /// <summary>
        /// Shares ItemClientTabTypeId 2 with PersonalMessagesType. It also shares OrderIndex 113
        /// with TextCardDesignerType under the same parent 51, so ordering by OrderIndex alone
        /// leaves their relative order to the sort used.
        /// </summary>
        public static readonly ClientNodeTypeLookup PromptsType = new ClientNodeTypeLookup
        {
            Id = 4,
            Value = "Prompts",
            Description = "Voice Phrases",
            BrowserClientTabTypeId = 13,
            DefaultImage = "Prompt.png",
            ItemClientTabTypeId = 2,
            LargeImage = "Prompt64.png",
            OrderIndex = 113,
            ParentClientNodeTypeId = 51
        };

        /// <summary>
        /// Parent 53 files this node under Advanced.
        /// </summary>
        public static readonly ClientNodeTypeLookup DataMappingsType = new ClientNodeTypeLookup
        {
            Id = 5,
            Value = "DataMappings",
            Description = "Data Mappings",
            BrowserClientTabTypeId = 13,
            DefaultImage = "DataMap.png",
            ItemClientTabTypeId = 3,
            LargeImage = "DataMap64.png",
            OrderIndex = 116,
            ParentClientNodeTypeId = 53
        };

        public static readonly ClientNodeTypeLookup OutboundRulesType = new ClientNodeTypeLookup
        {
            Id = 8,
            Value = "OutboundRules",
            Description = "Rules Engine",
            BrowserClientTabTypeId = 13,
            DefaultImage = "ActiveRulesOutbound.png",
            ItemClientTabTypeId = 5,
            LargeImage = "ActiveRulesOutbound64.png",
            OrderIndex = 140,
            ParentClientNodeTypeId = 51
        };

        public static readonly ClientNodeTypeLookup ContactsType = new ClientNodeTypeLookup
        {
            Id = 10,
            Value = "Contacts",
            Description = "People",
            BrowserClientTabTypeId = 14,
            DefaultImage = "Contact.png",
            ItemClientTabTypeId = 6,
            LargeImage = "Contact64.png",
            OrderIndex = 50,
            ParentClientNodeTypeId = 51
        };

        public static readonly ClientNodeTypeLookup AppointmentsType = new ClientNodeTypeLookup
        {
            Id = 11,
            Value = "Appointments",
            Description = "Schedule View",
            BrowserClientTabTypeId = 15,
            DefaultImage = "Appointment.png",
            ItemClientTabTypeId = 7,
            LargeImage = "Appointment64.png",
            OrderIndex = 60,
            ParentClientNodeTypeId = 51
        };

        /// <summary>
        /// First of the seven nodes under SettingsHelp (parent 52). Like most of them, it has no
        /// ItemClientTabTypeId.
        /// </summary>
        public static readonly ClientNodeTypeLookup UserSettingsType = new ClientNodeTypeLookup
        {
            Id = 14,
            Value = "UserSettings",
            Description = "User Settings",
            BrowserClientTabTypeId = 9,
            DefaultImage = "UserSettings.png",
            ItemClientTabTypeId = null,
            LargeImage = "UserSettings64.png",
            OrderIndex = 180,
            ParentClientNodeTypeId = 52
        };

        public static readonly ClientNodeTypeLookup AccountSettingsType = new ClientNodeTypeLookup
        {
            Id = 15,
            Value = "AccountSettings",
            Description = "Account Settings",
            BrowserClientTabTypeId = 10,
            DefaultImage = "AccountSettings.png",
            ItemClientTabTypeId = null,
            LargeImage = "AccountSettings64.png",
            OrderIndex = 170,
            ParentClientNodeTypeId = 52
        };

        /// <summary>
        /// Its LargeImage is Contact64.png, the same file ContactsType uses, while its DefaultImage
        /// is its own.
        /// </summary>
        public static readonly ClientNodeTypeLookup TestContactType = new ClientNodeTypeLookup
        {
            Id = 16,
            Value = "TestContact",
            Description = "Test Contact",
            BrowserClientTabTypeId = 6,
            DefaultImage = "TestContact.png",
            ItemClientTabTypeId = null,
            LargeImage = "Contact64.png",
            OrderIndex = 190,
            ParentClientNodeTypeId = 52
        };

        public static readonly ClientNodeTypeLookup ImportExportType = new ClientNodeTypeLookup
        {
            Id = 17,
            Value = "ImportExport",
            Description = "Import/Export Data",
            BrowserClientTabTypeId = 20,
            DefaultImage = "ImportExport.png",
            ItemClientTabTypeId = null,
            LargeImage = "ImportExport64.png",
            OrderIndex = 40,
            ParentClientNodeTypeId = 53
        };

        public static readonly ClientNodeTypeLookup CreditsType = new ClientNodeTypeLookup
        {
            Id = 20,
            Value = "Credits",
            Description = "Manage Credits",
            BrowserClientTabTypeId = 21,
            DefaultImage = "Credits.png",
            ItemClientTabTypeId = null,
            LargeImage = "Credits64.png",
            OrderIndex = 160,
            ParentClientNodeTypeId = 52
        };

        /// <summary>
        /// Value keeps the spelling "DoNoContactList", matching the constant, while Description
        /// reads "Do Not Contact List". GetId and GetLookup(string) need the Value spelling.
        /// </summary>
        public static readonly ClientNodeTypeLookup DoNoContactListType = new ClientNodeTypeLookup
        {
            Id = 22,
            Value = "DoNoContactList",
            Description = "Do Not Contact List",
            BrowserClientTabTypeId = 24,
            DefaultImage = "DoNotContact.png",
            ItemClientTabTypeId = null,
            LargeImage = "DoNotContact64.png",
            OrderIndex = 80,
            ParentClientNodeTypeId = 51
        };

        public static readonly ClientNodeTypeLookup QueueStatusType = new ClientNodeTypeLookup
        {
            Id = 23,
            Value = "QueueStatus",
            Description = "Queue Status",
            BrowserClientTabTypeId = 25,
            DefaultImage = "QueueStatus.png",
            ItemClientTabTypeId = null,
            LargeImage = "QueueStatus64.png",
            OrderIndex = 20,
            ParentClientNodeTypeId = 51
        };

        /// <summary>
        /// OrderIndex 10 equals CommonType's, but the two have different parents (51 and 1), so
        /// they are not siblings.
        /// </summary>
        public static readonly ClientNodeTypeLookup InboxType = new ClientNodeTypeLookup
        {
            Id = 25,
            Value = "Inbox",
            Description = "Mailbox",
            BrowserClientTabTypeId = 27,
            DefaultImage = "Inbox.png",
            ItemClientTabTypeId = null,
            LargeImage = "Inbox64.png",
            OrderIndex = 10,
            ParentClientNodeTypeId = 51
        };

        public static readonly ClientNodeTypeLookup ReportSubscriptionsType = new ClientNodeTypeLookup
        {
            Id = 27,
            Value = "ReportSubscriptions",
            Description = "Report Subscriptions",
            BrowserClientTabTypeId = 13,
            DefaultImage = "ReportSubscriptions.png",
            ItemClientTabTypeId = 28,
            LargeImage = "ReportSubscriptions64.png",
            OrderIndex = 183,
            ParentClientNodeTypeId = 51
        };

        public static readonly ClientNodeTypeLookup GroupsType = new ClientNodeTypeLookup
        {
            Id = 31,
            Value = "Groups",
            Description = "Contact Groups",
            BrowserClientTabTypeId = 13,
            DefaultImage = "Groups.png",
            ItemClientTabTypeId = 32,
            LargeImage = "Groups64.png",
            OrderIndex = 90,
            ParentClientNodeTypeId = 53
        };

        /// <summary>
        /// OrderIndex 380 is the largest value in the table.
        /// </summary>
        public static readonly ClientNodeTypeLookup HelpType = new ClientNodeTypeLookup
        {
            Id = 32,
            Value = "Help",
            Description = "Help",
            BrowserClientTabTypeId = 33,
            DefaultImage = "Help.png",
            ItemClientTabTypeId = null,
            LargeImage = "Help64.png",
            OrderIndex = 380,
            ParentClientNodeTypeId = 52
        };

        public static readonly ClientNodeTypeLookup ReportsType = new ClientNodeTypeLookup
        {
            Id = 34,
            Value = "Reports",
            Description = "Run a Report",
            BrowserClientTabTypeId = 8,
            DefaultImage = "Report.png",
            ItemClientTabTypeId = 22,
            LargeImage = "Report64.png",
            OrderIndex = 30,
            ParentClientNodeTypeId = 51
        };

        public static readonly ClientNodeTypeLookup PersonalMessagesType = new ClientNodeTypeLookup
        {
            Id = 36,
            Value = "PersonalMessages",
            Description = "Personal Messages",
            BrowserClientTabTypeId = 13,
            DefaultImage = "PersonalMessage.png",
            ItemClientTabTypeId = 2,
            LargeImage = "PersonalMessage64.png",
            OrderIndex = 63,
            ParentClientNodeTypeId = 53
        };

        public static readonly ClientNodeTypeLookup WrittenMessagesType = new ClientNodeTypeLookup
        {
            Id = 37,
            Value = "WrittenMessages",
            Description = "Written Designer",
            BrowserClientTabTypeId = 13,
            DefaultImage = "WrittenMessage.png",
            ItemClientTabTypeId = 34,
            LargeImage = "WrittenMessage64.png",
            OrderIndex = 110,
            ParentClientNodeTypeId = 51
        };

        public static readonly ClientNodeTypeLookup TextApplicationsType = new ClientNodeTypeLookup
        {
            Id = 39,
            Value = "TextApplications",
            Description = "Text Applications",
            BrowserClientTabTypeId = 13,
            DefaultImage = "TextApp.png",
            ItemClientTabTypeId = 36,
            LargeImage = "TextApp64.png",
            OrderIndex = 120,
            ParentClientNodeTypeId = 53
        };

        public static readonly ClientNodeTypeLookup RuleExceptionsType = new ClientNodeTypeLookup
        {
            Id = 42,
            Value = "RuleExceptions",
            Description = "Rule Exceptions",
            BrowserClientTabTypeId = 13,
            DefaultImage = "UpcomingRuleExceptions.png",
            ItemClientTabTypeId = 37,
            LargeImage = "UpcomingRuleExceptions64.png",
            OrderIndex = 150,
            ParentClientNodeTypeId = 53
        };

        public static readonly ClientNodeTypeLookup CustomReportsType = new ClientNodeTypeLookup
        {
            Id = 45,
            Value = "CustomReports",
            Description = "Custom Reports",
            BrowserClientTabTypeId = 13,
            DefaultImage = "CustomReport.png",
            ItemClientTabTypeId = 38,
            LargeImage = "CustomReport64.png",
            OrderIndex = 210,
            ParentClientNodeTypeId = 53
        };

        public static readonly ClientNodeTypeLookup ReportArchiveType = new ClientNodeTypeLookup
        {
            Id = 46,
            Value = "ReportArchive",
            Description = "Report Archive",
            BrowserClientTabTypeId = 39,
            DefaultImage = "ReportArchive.png",
            ItemClientTabTypeId = null,
            LargeImage = "ReportArchive64.png",
            OrderIndex = 186,
            ParentClientNodeTypeId = 53
        };

        /// <summary>
        /// The only node under parent 52 that has an ItemClientTabTypeId (41).
        /// </summary>
        public static readonly ClientNodeTypeLookup SupportCenterType = new ClientNodeTypeLookup
        {
            Id = 48,
            Value = "SupportCenter",
            Description = "Support Center",
            BrowserClientTabTypeId = 40,
            DefaultImage = "SupportCenter.png",
            ItemClientTabTypeId = 41,
            LargeImage = "SupportCenter64.png",
            OrderIndex = 200,
            ParentClientNodeTypeId = 52
        };

        public static readonly ClientNodeTypeLookup PartnerCenterType = new ClientNodeTypeLookup
        {
            Id = 49,
            Value = "PartnerCenter",
            Description = "Partner Center",
            BrowserClientTabTypeId = 42,
            DefaultImage = "PartnerCenter.png",
            ItemClientTabTypeId = null,
            LargeImage = "PartnerCenter64.png",
            OrderIndex = 220,
            ParentClientNodeTypeId = 52
        };

        public static readonly ClientNodeTypeLookup ProvidersType = new ClientNodeTypeLookup
        {
            Id = 50,
            Value = "Providers",
            Description = "Manage Providers",
            BrowserClientTabTypeId = 43,
            DefaultImage = "Providers.png",
            ItemClientTabTypeId = null,
            LargeImage = "Providers64.png",
            OrderIndex = 70,
            ParentClientNodeTypeId = 51
        };

        /// <summary>
        /// One of the three group nodes with parent 1. Sixteen nodes point here with parent 51.
        /// </summary>
        public static readonly ClientNodeTypeLookup CommonType = new ClientNodeTypeLookup
        {
            Id = 51,
            Value = "Common",
            Description = "Common",
            BrowserClientTabTypeId = 16,
            DefaultImage = "Common.png",
            ItemClientTabTypeId = null,
            LargeImage = "Common64.png",
            OrderIndex = 10,
            ParentClientNodeTypeId = 1
        };

        /// <summary>
        /// Seven nodes use parent 52. The three group nodes share BrowserClientTabTypeId 16, and
        /// none of them has an item tab.
        /// </summary>
        public static readonly ClientNodeTypeLookup SettingsHelpType = new ClientNodeTypeLookup
        {
            Id = 52,
            Value = "SettingsHelp",
            Description = "Settings & Help",
            BrowserClientTabTypeId = 16,
            DefaultImage = "SettingsHelp.png",
            ItemClientTabTypeId = null,
            LargeImage = "SettingsHelp64.png",
            OrderIndex = 30,
            ParentClientNodeTypeId = 1
        };

        /// <summary>
        /// Eight nodes use parent 53. Among the group nodes, OrderIndex runs Common 10, Advanced
        /// 20, SettingsHelp 30, which differs from their Id order.
        /// </summary>
        public static readonly ClientNodeTypeLookup AdvancedType = new ClientNodeTypeLookup
        {
            Id = 53,
            Value = "Advanced",
            Description = "Advanced",
            BrowserClientTabTypeId = 16,
            DefaultImage = "Advanced.png",
            ItemClientTabTypeId = null,
            LargeImage = "Advanced64.png",
            OrderIndex = 20,
            ParentClientNodeTypeId = 1
        };

        public static readonly ClientNodeTypeLookup TelroviaSecureType = new ClientNodeTypeLookup
        {
            Id = 54,
            Value = "TelroviaSecure",
            Description = "TelroviaSecure",
            BrowserClientTabTypeId = 13,
            DefaultImage = "TelroviaSecure.png",
            ItemClientTabTypeId = 44,
            LargeImage = "TelroviaSecure64.png",
            OrderIndex = 130,
            ParentClientNodeTypeId = 51
        };

        /// <summary>
        /// Shares ItemClientTabTypeId 7 with AppointmentsType but has its own
        /// BrowserClientTabTypeId, 45.
        /// </summary>
        public static readonly ClientNodeTypeLookup AppointmentsListType = new ClientNodeTypeLookup
        {
            Id = 55,
            Value = "AppointmentsList",
            Description = "Appointments List",
            BrowserClientTabTypeId = 45,
            DefaultImage = "AppointmentsList.png",
            ItemClientTabTypeId = 7,
            LargeImage = "AppointmentsList64.png",
            OrderIndex = 62,
            ParentClientNodeTypeId = 51
        };

        public static readonly ClientNodeTypeLookup PostcardDesignerType = new ClientNodeTypeLookup
        {
            Id = 56,
            Value = "PostcardDesigner",
            Description = "Postcard Designer",
            BrowserClientTabTypeId = 13,
            DefaultImage = "PostcardDesigner.png",
            ItemClientTabTypeId = 46,
            LargeImage = "PostcardDesigner64.png",
            OrderIndex = 112,
            ParentClientNodeTypeId = 51
        };

        public static readonly ClientNodeTypeLookup TextCardDesignerType = new ClientNodeTypeLookup
        {
            Id = 57,
            Value = "TextCardDesigner",
            Description = "TextCard Designer",
            BrowserClientTabTypeId = 13,
            DefaultImage = "TextCardDesigner.png",
            ItemClientTabTypeId = 47,
            LargeImage = "TextCardDesigner64.png",
            OrderIndex = 113,
            ParentClientNodeTypeId = 51
        };

        

        #endregion


        #region Instance

        

        /// <summary>
        /// Listed in ascending Id order, not OrderIndex order, so a caller wanting OrderIndex order
        /// has to sort. The array must stay below the records it lists, because static initializers
        /// run in text order and an earlier placement would fill it with nulls. readonly fixes only
        /// the array reference; its slots can still be reassigned.
        /// </summary>
        public static readonly ClientNodeTypeLookup[] ClientNodeTypes = new ClientNodeTypeLookup[]
		{
            DashboardType,
            MessagesType,
            PromptsType,
            DataMappingsType,
            OutboundRulesType,
            ContactsType,
            AppointmentsType,
            UserSettingsType,
            AccountSettingsType,
            TestContactType,
            ImportExportType,
            CreditsType,
            DoNoContactListType,
            QueueStatusType,
            InboxType,
            ReportSubscriptionsType,
            GroupsType,
            HelpType,
            ReportsType,
            PersonalMessagesType,
            WrittenMessagesType,
            TextApplicationsType,
            RuleExceptionsType,
            CustomReportsType,
            ReportArchiveType,
            SupportCenterType,
            PartnerCenterType,
            ProvidersType,
            CommonType,
            SettingsHelpType,
            AdvancedType,
            TelroviaSecureType,
            AppointmentsListType,
            PostcardDesignerType,
            TextCardDesignerType
		};

        #endregion


    }
}
