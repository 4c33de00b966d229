using System;
using System.Collections.Generic;
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Lookup object for client tabs. Not tied to the database.
    /// </summary>
    public class ClientTabTypeLookup : LookupValue
    {
        /// <summary>
        /// The Tab's extended (Interop) class name.
        /// </summary>
        public string ClassName { get; internal set; }
        /// <summary>
        /// The Tab's shortened name. Used in close prompts.
        /// </summary>
        public string ShortItemName { get; internal set; }
    }

    /// <summary>
    /// Defines the public static members that represent all of the different types of Client Tabs.
    /// These tabs are NOT tied to the database (IE, they enlist a certain tab / powerinterface in the client when received).
    /// </summary>
    public static class ClientTabType
    {
        /// <summary>
        /// Id for Message builder tab.
        /// </summary>
        public const Int32 Message = 1;
        /// <summary>
        /// Id for the Prompt (Data / Recording File) builder tab.
        /// </summary>
        public const Int32 Prompt = 2;
        /// <summary>
        /// Id for the Data Mapping tab.
        /// </summary>
        public const Int32 DataMapping = 3;
        /// <summary>
        /// Id for the Response Library builder tab.
        /// </summary>
        public const Int32 ResponseLibrary = 4;
        /// <summary>
        /// Id for the Outbound Rule builder tab.
        /// </summary>
        public const Int32 OutboundRule = 5;
        /// <summary>
        /// Id for the Contact builder tab.
        /// </summary>
        public const Int32 Contact = 6;
        /// <summary>
        /// Id for the Appointment builder tab.
        /// </summary>
        public const Int32 Appointment = 7;
        /// <summary>
        /// Id for the report tab.
        /// </summary>
        public const Int32 Report = 8;
        /// <summary>
        /// Id for the user preferences tab.
        /// </summary>
        public const Int32 ConfigUserSettings = 9;
        /// <summary>
        /// Id for the account settings tab.
        /// </summary>
        public const Int32 ConfigAccountSettings = 10;
        /// <summary>
        /// Id for the dashboard tab.
        /// </summary>
        public const Int32 Dashboard = 11;
        /// <summary>
        /// Id for the generic browser tab.
        /// </summary>
        public const Int32 GenericBrowser = 13;
        /// <summary>
        /// Id for the contacts browser tab.
        /// </summary>
        public const Int32 ContactsBrowser = 14;
        /// <summary>
        /// Id for the appointments browser tab.
        /// </summary>
        public const Int32 AppointmentsBrowser = 15;
        /// <summary>
        /// Id for the message builder dashboard tab.
        /// </summary>
        public const Int32 MessageBuilderDashboard = 16;
        /// <summary>
        /// Id for the rules dashboard tab.
        /// </summary>
        public const Int32 RulesDashboard = 17;
        /// <summary>
        /// Id for the data dashboard tab.
        /// </summary>
        public const Int32 DataDashboard = 18;
        /// <summary>
        /// Id for the config dashboard tab.
        /// </summary>
        public const Int32 ConfigurationDashboard = 19;
        /// <summary>
        /// Id for the import/export tab.
        /// </summary>
        public const Int32 ImportExport = 20;
        /// <summary>
        /// Id for the credits tab.
        /// </summary>
        public const Int32 Credits = 21;
        /// <summary>
        /// Id for the report viewer tab.
        /// </summary>
        public const Int32 ReportViewer = 22;
        /// <summary>
        /// Id for the referrals tab.
        /// </summary>
        public const Int32 AccountReferrals = 23;
        /// <summary>
        /// Id for the do not contact list tab.
        /// </summary>
        public const Int32 DoNotContactList = 24;
        /// <summary>
        /// Id for the queue status tab.
        /// </summary>
        public const Int32 QueueStatus = 25;
        /// <summary>
        /// Id for the mailbox tab.
        /// </summary>
        public const Int32 Mailbox = 26;
        /// <summary>
        /// Id for the manage mail tab.
        /// </summary>
        public const Int32 ManageMail = 27;
        /// <summary>
        /// Id for the report subscription tab.
        /// </summary>
        public const Int32 ReportSubscription = 28;
        /// <summary>
        /// Id for the contact group builder tab.
        /// </summary>
        public const Int32 Group = 32;
        /// <summary>
        /// Id for the help tab.
        /// </summary>
        public const Int32 Help = 33;
        /// <summary>
        /// Id for the written message tab.
        /// </summary>
        public const Int32 WrittenMessage = 34;
        /// <summary>
        /// Id for the portal configuration tab.
        /// </summary>
        public const Int32 PortalConfiguration = 35;
        /// <summary>
        /// Id for the text application tab.
        /// </summary>
        public const Int32 TextApplication = 36;
        /// <summary>
        /// Id for the rule exception tab.
        /// </summary>
        public const Int32 RuleException = 37;
        /// <summary>
        /// Id for the custom report tab.
        /// </summary>
        public const Int32 CustomReport = 38;
        /// <summary>
        /// Id for the report archive tab.
        /// </summary>
        public const Int32 ReportArchive = 39;
        /// <summary>
        /// Id for the support center tab.
        /// </summary>
        public const Int32 SupportCenter = 40;
        /// <summary>
        /// Id for the support case tab.
        /// </summary>
        public const Int32 SupportCase = 41;
        /// <summary>
        /// Id for the partner center tab.
        /// </summary>
        public const Int32 PartnerCenter = 42;
        /// <summary>
        /// Id for the providers dashboard tab.
        /// </summary>
        public const Int32 Providers = 43;
        /// <summary>
        /// Id for the Telrovia Secure tab.
        /// </summary>
        public const Int32 TelroviaSecure = 44;
        /// <summary>
        /// Id for the Appointment list tab.
        /// </summary>
        public const Int32 AppointmentsList = 45;
        /// <summary>
        /// Id for the Postcard tab.
        /// </summary>
        public const Int32 Postcard = 46;
        /// <summary>
        /// Id for the TextCard tab.
        /// </summary>
        public const Int32 TextCard = 47;

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="id">The Id of the Client Tab to lookup.</param>
        /// <returns></returns>
        public static string GetValue(int id)
        {
            // The tab is found by its numeric id, so an id with no entry in ClientTabTypes, such
            // as 12 or 30, which no constant uses, ends at the empty-string return below instead
            // of throwing.
            ClientTabTypeLookup l = GetLookup(id);

            // GetLookup returns null rather than throwing when nothing matches, so this check is
            // the only guard before the property is read.
            if (l != null)
                return l.Value;
            // Empty string is the "not found" result, and every entry has a non-empty Value.
            // Callers can therefore test for string.Empty without mixing it up with a real tab.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="value">The Client Tab to get the Id of.</param>
        /// <returns></returns>
        public static int GetId(string value)
        {
            // Matching is on Value, not Description. GetId("DataMapping") returns 3, while
            // GetId("Data Mapping") returns 0 because that text is only the Description.
            ClientTabTypeLookup l = GetLookup(value);

            // Value strings are unique across ClientTabTypes, so the id returned here is the only
            // one for that text.
            if (l != null)
                return l.Id;
            // Zero means "not found". No tab constant uses 0, so it cannot be confused with a real
            // tab id.
            return 0;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="id">The Id of the Client Tab to lookup.</param>
        /// <returns></returns>
        public static string GetDescription(int id)
        {
            // This goes through the same id search as GetValue, so the same gaps in the id range
            // give the same empty result.
            ClientTabTypeLookup l = GetLookup(id);

            // Description is the spaced display text, for example "Do Not Contact List" for id 24.
            // It is not the Value key.
            if (l != null)
                return l.Description;
            // An unknown id gives an empty description, never null.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="value">The Client Tab to get the description for.</param>
        /// <returns></returns>
        public static string GetDescription(string value)
        {
            // The string is matched against Value. Passing a Description here, such as "Report
            // Viewer", finds nothing and returns empty.
            ClientTabTypeLookup l = GetLookup(value);
            // Null input also reaches this point as a miss, because no entry has a null Value.
            if (l != null)
                return l.Description;
            // A miss gives an empty string, the same as the id overload.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding Client Tab object with the specified id.
        /// </summary>
        /// <param name="id">The Id of the Client Tab to lookup.</param>
        /// <returns></returns>
        public static ClientTabTypeLookup GetLookup(int id)
        {
            // This is a linear scan in array order, and the first match wins. Ids must stay unique
            // in ClientTabTypes, or a later duplicate could never be found. The array is declared
            // after every lookup field so that C# static initialization, which runs in textual
            // order, fills it with built objects. If the array were moved above those fields, its
            // elements would be null and this lambda would throw NullReferenceException.
            return ClientTabTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding Client Tab object with the specified id.
        /// </summary>
        /// <param name="value">The Client Tab to get the info object for.</param>
        /// <returns></returns>
        public static ClientTabTypeLookup GetLookup(string value)
        {
            // The == comparison on strings is ordinal and case-sensitive, so "message" does not
            // find "Message". ShortItemName repeats across tabs ("Setting" for both id 9 and id
            // 10, "Contact" for ids 6 and 14), so it cannot serve as a key. Only Value is unique.
            return ClientTabTypes.FirstOrDefault(l => l.Value == value);
        }

        /// <summary>
        /// Client Tab value Message.
        /// </summary>
        public static readonly ClientTabTypeLookup MessageType = new ClientTabTypeLookup { Id = Message, Value = "Message", Description = "Message", ClassName = "MessageBuilderTab", ShortItemName = "Message" };
        /// <summary>
        /// Client Tab value Prompt.
        /// </summary>
        public static readonly ClientTabTypeLookup PromptType = new ClientTabTypeLookup { Id = Prompt, Value = "Prompt", Description = "Prompt", ClassName = "PromptTab", ShortItemName = "Prompt" };
        /// <summary>
        /// Client Tab value DataMapping.
        /// </summary>
        public static readonly ClientTabTypeLookup DataMappingType = new ClientTabTypeLookup { Id = DataMapping, Value = "DataMapping", Description = "Data Mapping", ClassName = "DataMappingTab", ShortItemName = "Mapping" };
        /// <summary>
        /// Client Tab value ResponseLibrary.
        /// </summary>
        public static readonly ClientTabTypeLookup ResponseLibraryType = new ClientTabTypeLookup { Id = ResponseLibrary, Value = "ResponseLibrary", Description = "Response Library", ClassName = "ResponseLibraryTab", ShortItemName = "Response" };
        /// <summary>
        /// Client Tab value OutboundRule.
        /// </summary>
        public static readonly ClientTabTypeLookup OutboundRuleType = new ClientTabTypeLookup { Id = OutboundRule, Value = "OutboundRule", Description = "Outbound Rule", ClassName = "OutboundRuleTab", ShortItemName = "Rule" };
        /// <summary>
        /// Client Tab value Contact.
        /// </summary>
        public static readonly ClientTabTypeLookup ContactType = new ClientTabTypeLookup { Id = Contact, Value = "Contact", Description = "Contact", ClassName = "ContactTab", ShortItemName = "Contact" };
        /// <summary>
        /// Client Tab value Appointment.
        /// </summary>
        public static readonly ClientTabTypeLookup AppointmentType = new ClientTabTypeLookup { Id = Appointment, Value = "Appointment", Description = "Appointment", ClassName = "AppointmentTab", ShortItemName = "Appointment" };
        /// <summary>
        /// Client Tab value Report.
        /// </summary>
        public static readonly ClientTabTypeLookup ReportType = new ClientTabTypeLookup { Id = Report, Value = "Report", Description = "Report", ClassName = "ReportTab", ShortItemName = "Report" };
        /// <summary>
        /// Client Tab value UserPreferences.
        /// </summary>
        public static readonly ClientTabTypeLookup ConfigUserSettingsType = new ClientTabTypeLookup { Id = ConfigUserSettings, Value = "ConfigUserSettings", Description = "User Setting", ClassName = "ConfigUserSettingsTab", ShortItemName = "Setting" };
        /// <summary>
        /// Client Tab value AccountSettings.
        /// </summary>
        public static readonly ClientTabTypeLookup ConfigAccountSettingsType = new ClientTabTypeLookup { Id = ConfigAccountSettings, Value = "ConfigAccountSettings", Description = "Account Setting", ClassName = "ConfigAccountSettingsTab", ShortItemName = "Setting" };
        /// <summary>
        /// Client Tab value Dashboard.
        /// </summary>
        public static readonly ClientTabTypeLookup DashboardType = new ClientTabTypeLookup { Id = Dashboard, Value = "Dashboard", Description = "Dashboard", ClassName = "DashboardTab", ShortItemName = "Dashboard" };
        /// <summary>
        /// Client Tab value GenericBrowser.
        /// </summary>
        public static readonly ClientTabTypeLookup GenericBrowserType = new ClientTabTypeLookup { Id = GenericBrowser, Value = "GenericBrowser", Description = "Generic Browser", ClassName = "GenericBrowserTab", ShortItemName = "Browser" };
        /// <summary>
        /// Client Tab value ContactsBrowser.
        /// </summary>
        public static readonly ClientTabTypeLookup ContactsBrowserType = new ClientTabTypeLookup { Id = ContactsBrowser, Value = "ContactsBrowser", Description = "Contacts Browser", ClassName = "ContactsBrowserTab", ShortItemName = "Contact" };
        /// <summary>
        /// Client Tab value AppointmentsBrowser.
        /// </summary>
        public static readonly ClientTabTypeLookup AppointmentsBrowserType = new ClientTabTypeLookup { Id = AppointmentsBrowser, Value = "AppointmentsBrowser", Description = "Appointments Browser", ClassName = "AppointmentsBrowserTab", ShortItemName = "Appointment" };
        /// <summary>
        /// Client Tab value MessageBuilderDashboard.
        /// </summary>
        public static readonly ClientTabTypeLookup MessageBuilderDashboardType = new ClientTabTypeLookup { Id = MessageBuilderDashboard, Value = "MessageBuilderDashboard", Description = "Message Builder Dashboard", ClassName="MessageBuilderDashboardTab", ShortItemName = "Message Builder Dashboard" };
        /// <summary>
        /// Client Tab value RulesDashboard.
        /// </summary>
        public static readonly ClientTabTypeLookup RulesDashboardType = new ClientTabTypeLookup { Id = RulesDashboard, Value = "RulesDashboard", Description = "Rules Dashboard", ClassName = "RulesDashboardTab", ShortItemName = "Rules Dashboard" };
        /// <summary>
        /// Client Tab value DataDashboard.
        /// </summary>
        public static readonly ClientTabTypeLookup DataDashboardType = new ClientTabTypeLookup { Id = DataDashboard, Value = "DataDashboard", Description = "Data Dashboard", ClassName = "DataDashboardTab", ShortItemName = "Data Dashboard" };
        /// <summary>
        /// Client Tab value ConfigurationDashboard.
        /// </summary>
        public static readonly ClientTabTypeLookup ConfigurationDashboardType = new ClientTabTypeLookup { Id = ConfigurationDashboard, Value = "ConfigurationDashboard", Description = "Configuration Dashboard", ClassName = "ConfigurationDashboardTab", ShortItemName = "Configuration Dashboard" };
        /// <summary>
        /// Client Tab value Import/Export.
        /// </summary>
        public static readonly ClientTabTypeLookup ImportExportType = new ClientTabTypeLookup { Id = ImportExport, Value = "ImportExport", Description = "Import/Export", ClassName = "ImportExportTab", ShortItemName = "Import Export" };
        /// <summary>
        /// Client Tab value Credits.
        /// </summary>
        public static readonly ClientTabTypeLookup CreditsType = new ClientTabTypeLookup { Id = Credits, Value = "Credits", Description = "Credits", ClassName = "CreditsTab", ShortItemName = "Credits" };
        /// <summary>
        /// Client Tab value ReportViewer.
        /// </summary>
        public static readonly ClientTabTypeLookup ReportViewerType = new ClientTabTypeLookup { Id = ReportViewer, Value = "ReportViewer", Description = "Report Viewer", ClassName = "ReportViewerTab", ShortItemName = "Report" };
        /// <summary>
        /// Client Tab value AccountReferrals.
        /// </summary>
        public static readonly ClientTabTypeLookup AccountReferralsType = new ClientTabTypeLookup { Id = AccountReferrals, Value = "AccountReferrals", Description = "Account Referrals", ClassName = "AccountReferralsTab", ShortItemName = "Referrals" };
        /// <summary>
        /// Client Tab value DoNotContactList.
        /// </summary>
        public static readonly ClientTabTypeLookup DoNotContactListType = new ClientTabTypeLookup { Id = DoNotContactList, Value = "DoNotContactList", Description = "Do Not Contact List", ClassName = "DoNotContactListTab", ShortItemName = "Do Not Contact List" };
        /// <summary>
        /// Client Tab value QueueStatus.
        /// </summary>
        public static readonly ClientTabTypeLookup QueueStatusType = new ClientTabTypeLookup { Id = QueueStatus, Value = "QueueStatus", Description = "Queue Status", ClassName = "QueueStatusTab", ShortItemName = "Queue Status" };
        /// <summary>
        /// Client Tab value Mailbox.
        /// </summary>
        public static readonly ClientTabTypeLookup MailboxType = new ClientTabTypeLookup { Id = Mailbox, Value = "Mailbox", Description = "Mailbox", ClassName = "MailboxTab", ShortItemName = "Mailbox" };
        /// <summary>
        /// Client Tab value ManageMail.
        /// </summary>
        public static readonly ClientTabTypeLookup ManageMailType = new ClientTabTypeLookup { Id = ManageMail, Value = "ManageMail", Description = "Manage Mail", ClassName = "ManageMailTab", ShortItemName = "Mail" };
        /// <summary>
        /// Client Tab value ReportSubscription.
        /// </summary>
        public static readonly ClientTabTypeLookup ReportSubscriptionType = new ClientTabTypeLookup { Id = ReportSubscription, Value = "ReportSubscription", Description = "Report Subscription", ClassName = "ReportSubscriptionTab", ShortItemName = "Subscription" };
        /// <summary>
        /// Client Tab value ContactGroup.
        /// </summary>
        public static readonly ClientTabTypeLookup GroupType = new ClientTabTypeLookup { Id = Group, Value = "Group", Description = "Group", ClassName = "ContactGroupTab", ShortItemName = "Group" };
        /// <summary>
        /// Client Tab value Help.
        /// </summary>
        public static readonly ClientTabTypeLookup HelpType = new ClientTabTypeLookup { Id = Help, Value = "Help", Description = "Help", ClassName = "HelpTab", ShortItemName = "Help" };
        /// <summary>
        /// Client Tab value WrittenMessage.
        /// </summary>
        public static readonly ClientTabTypeLookup WrittenMessageType = new ClientTabTypeLookup { Id = WrittenMessage, Value = "WrittenMessage", Description = "Written Message", ClassName = "WrittenMessageTab", ShortItemName = "Written Message" };
        /// <summary>
        /// Client Tab value PortalConfiguration.
        /// </summary>
        public static readonly ClientTabTypeLookup PortalConfigurationType = new ClientTabTypeLookup { Id = PortalConfiguration, Value = "PortalConfiguration", Description = "Portal Configuration", ClassName = "PortalConfigurationTab", ShortItemName = "PortalConfig" };
        /// <summary>
        /// Client Tab value TextApplication.
        /// </summary>
        public static readonly ClientTabTypeLookup TextApplicationType = new ClientTabTypeLookup { Id = TextApplication, Value = "TextApplication", Description = "Text Application", ClassName = "TextApplicationTab", ShortItemName = "Text App" };
        /// <summary>
        /// Client Tab value RuleException.
        /// </summary>
        public static readonly ClientTabTypeLookup RuleExceptionType = new ClientTabTypeLookup { Id = RuleException, Value = "RuleException", Description = "Rule Exception", ClassName = "RuleExceptionTab", ShortItemName = "Exception" };
        /// <summary>
        /// Client Tab value CustomReport.
        /// </summary>
        public static readonly ClientTabTypeLookup CustomReportType = new ClientTabTypeLookup { Id = CustomReport, Value = "CustomReport", Description = "Custom Report", ClassName = "CustomReportTab", ShortItemName = "Custom Report" };
        /// <summary>
        /// Client Tab value ReportArchive.
        /// </summary>
        public static readonly ClientTabTypeLookup ReportArchiveType = new ClientTabTypeLookup { Id = ReportArchive, Value = "ReportArchive", Description = "Report Archive", ClassName = "ReportArchiveTab", ShortItemName = "Report Archive" };
        /// <summary>
        /// Client Tab value SupportCenter.
        /// </summary>
        public static readonly ClientTabTypeLookup SupportCenterType = new ClientTabTypeLookup { Id = SupportCenter, Value = "SupportCenter", Description = "Support Center", ClassName = "SupportCenterTab", ShortItemName = "Support Center" };
        /// <summary>
        /// Client Tab value SupportCase.
        /// </summary>
        public static readonly ClientTabTypeLookup SupportCaseType = new ClientTabTypeLookup { Id = SupportCase, Value = "SupportCase", Description = "Support Case", ClassName = "SupportCaseTab", ShortItemName = "Support Case" };
        /// <summary>
        /// Client Tab value PartnerCenter.
        /// </summary>
        public static readonly ClientTabTypeLookup PartnerCenterType = new ClientTabTypeLookup { Id = PartnerCenter, Value = "PartnerCenter", Description = "Partner Center", ClassName = "PartnerCenterTab", ShortItemName = "Partner Center" };
        /// <summary>
        /// Client Tab value Providers.
        /// </summary>
        public static readonly ClientTabTypeLookup ProvidersType = new ClientTabTypeLookup { Id = Providers, Value = "Providers", Description = "Providers", ClassName = "ProvidersTab", ShortItemName = "Providers" };
        /// <summary>
        /// Client Tab value TelroviaSecure.
        /// </summary>
        public static readonly ClientTabTypeLookup TelroviaSecureType = new ClientTabTypeLookup { Id = TelroviaSecure, Value = "TelroviaSecure", Description = "TelroviaSecure", ClassName = "TelroviaSecureTab", ShortItemName = "TelroviaSecure" };
        /// <summary>
        /// Client Tab value AppointmentsList.
        /// </summary>
        public static readonly ClientTabTypeLookup AppointmentsListType = new ClientTabTypeLookup { Id = AppointmentsList, Value = "AppointmentsList", Description = "Appointments List", ClassName = "AppointmentsListTab", ShortItemName = "Appointment" };
        /// <summary>
        /// Client Tab value Postcard.
        /// </summary>
        public static readonly ClientTabTypeLookup PostcardType = new ClientTabTypeLookup { Id = Postcard, Value = "Postcard", Description = "Postcard", ClassName = "PostcardTab", ShortItemName = "Postcard" };
        /// <summary>
        /// Client Tab value TextCard.
        /// </summary>
        public static readonly ClientTabTypeLookup TextCardType = new ClientTabTypeLookup { Id = TextCard, Value = "TextCard", Description = "TextCard", ClassName = "TextCardTab", ShortItemName = "TextCard" };


        /// <summary>
        /// The full list of Client Tab lookup objects
        /// </summary>
        public static readonly ClientTabTypeLookup[] ClientTabTypes = new[] 
                    {MessageType, PromptType, DataMappingType, ResponseLibraryType, OutboundRuleType, 
                        ContactType, AppointmentType, ReportType, ConfigUserSettingsType, ConfigAccountSettingsType, 
                        DashboardType, GenericBrowserType, ContactsBrowserType, AppointmentsBrowserType, MessageBuilderDashboardType, 
                        RulesDashboardType, DataDashboardType, ConfigurationDashboardType, ImportExportType, CreditsType, 
                        ReportViewerType, AccountReferralsType, DoNotContactListType, QueueStatusType, MailboxType, 
                        ManageMailType, ReportSubscriptionType, GroupType, HelpType, WrittenMessageType, 
                        PortalConfigurationType, TextApplicationType, RuleExceptionType, CustomReportType, ReportArchiveType,
                        SupportCenterType, SupportCaseType, PartnerCenterType, ProvidersType, TelroviaSecureType,
                        AppointmentsListType, PostcardType, TextCardType
                    };
    }
}
