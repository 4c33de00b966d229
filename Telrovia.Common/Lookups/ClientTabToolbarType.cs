namespace Telrovia.Common.Lookups {
    using System.Linq;
    
    
    /// <summary>
    /// Static catalogue of toolbar actions. Each action has a public int constant, which is its Id,
    /// and a readonly lookup field named after it with a "Type" suffix. The static constructor
    /// fills every field and then builds ClientTabToolbarTypes, so all lookups are ready before any
    /// member of this class is first used.
    /// </summary>
    public static class ClientTabToolbarType {
        
        /// <summary>
        /// Ids are not contiguous: 5, 14, 37 and others are never assigned. Do not treat an Id as
        /// an index into ClientTabToolbarTypes; find entries by Id through GetLookup.
        /// </summary>
        public const int MessageSave = 1;
        
        public static readonly ClientTabToolbarTypeLookup MessageSaveType;
        
        public const int MessageSaveAs = 2;
        
        public static readonly ClientTabToolbarTypeLookup MessageSaveAsType;
        
        public const int MessageCloseTab = 3;
        
        public static readonly ClientTabToolbarTypeLookup MessageCloseTabType;
        
        public const int MessageProperties = 4;
        
        public static readonly ClientTabToolbarTypeLookup MessagePropertiesType;
        
        /// <summary>
        /// Id 5 is skipped, so MessageTest is 6. GetLookup(5) returns null.
        /// </summary>
        public const int MessageTest = 6;

        public static readonly ClientTabToolbarTypeLookup MessageTestType;
        
        public const int MessageHelp = 7;

        public static readonly ClientTabToolbarTypeLookup MessageHelpType;
        
        public const int DashboardHelp = 8;

        public static readonly ClientTabToolbarTypeLookup DashboardHelpType;
        
        public const int MessageSaveAll = 9;

        public static readonly ClientTabToolbarTypeLookup MessageSaveAllType;
        
        public const int DashboardSaveAll = 10;

        public static readonly ClientTabToolbarTypeLookup DashboardSaveAllType;
        
        /// <summary>
        /// This value, 11, is also used as a plain number elsewhere in the class. Every Help entry
        /// sets ClientToolbarTypeId = GenericBrowserNew, and several entries set ClientTabTypeId to
        /// it. Renumbering this constant changes all of those fields, not just this entry's Id.
        /// </summary>
        public const int GenericBrowserNew = 11;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserNewType;
        
        /// <summary>
        /// This value, 12, is reused as the ClientToolbarTypeId of every SaveAll entry. Renumbering
        /// it moves all of those entries to a different toolbar id.
        /// </summary>
        public const int GenericBrowserOpen = 12;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserOpenType;
        
        /// <summary>
        /// This value, 13, is reused as the ClientTabTypeId of every GenericBrowser entry and as
        /// the ClientToolbarTypeId of the Import entries. Changing it changes those fields too.
        /// </summary>
        public const int GenericBrowserDelete = 13;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserDeleteType;
        
        /// <summary>
        /// This value, 15, is reused as the ClientTabTypeId of the AppointmentsBrowser entries and
        /// as the ClientToolbarTypeId of GenericBrowserCopy.
        /// </summary>
        public const int GenericBrowserHelp = 15;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserHelpType;
        
        /// <summary>
        /// This value, 16, is reused as the ClientToolbarTypeId of every RunWizard entry,
        /// TextAppWiz and DashboardRunWizard, and as the ClientTabTypeId of the MsgBuilderDashboard
        /// entries.
        /// </summary>
        public const int GenericBrowserSaveAll = 16;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserSaveAllType;
        
        /// <summary>
        /// This value, 17, is reused as the ClientToolbarTypeId of every Refresh entry and as the
        /// ClientTabTypeId of the RulesDashboard entries.
        /// </summary>
        public const int PromptSave = 17;

        public static readonly ClientTabToolbarTypeLookup PromptSaveType;
        
        public const int PromptSaveAs = 18;

        public static readonly ClientTabToolbarTypeLookup PromptSaveAsType;
        
        public const int PromptCloseTab = 19;

        public static readonly ClientTabToolbarTypeLookup PromptCloseTabType;
        
        public const int PromptHelp = 20;

        public static readonly ClientTabToolbarTypeLookup PromptHelpType;
        
        /// <summary>
        /// This value, 21, is reused as the ClientTabTypeId of the Credits entries. The
        /// neighbouring Prompt constants serve the same way for other screens: 18 for
        /// DataDashboard, 19 for ConfigurationDashboard and 20 for ImportExport.
        /// </summary>
        public const int PromptSaveAll = 21;

        public static readonly ClientTabToolbarTypeLookup PromptSaveAllType;
        
        /// <summary>
        /// The DataMapping constants, 22 to 25, are reused as toolbar ids by the Play, Pause and
        /// Rewind entries and by ContactsBrowserEnqueueNow. They are also reused as tab ids by the
        /// Referrals, DoNotContact and QueueStatus entries.
        /// </summary>
        public const int DataMappingSave = 22;

        public static readonly ClientTabToolbarTypeLookup DataMappingSaveType;
        
        public const int DataMappingSaveAs = 23;

        public static readonly ClientTabToolbarTypeLookup DataMappingSaveAsType;
        
        public const int DataMappingCloseTab = 24;

        public static readonly ClientTabToolbarTypeLookup DataMappingCloseTabType;
        
        public const int DataMappingHelp = 25;

        public static readonly ClientTabToolbarTypeLookup DataMappingHelpType;
        
        /// <summary>
        /// The ResponseLibrary constants, 26 to 29, are reused as tab ids by the Mailbox,
        /// ManageMail and ReportSubscription entries. They are also reused as toolbar ids by
        /// HelpViewExternal, the Download entries and SupportCaseCloseCase.
        /// </summary>
        public const int ResponseLibrarySave = 26;

        public static readonly ClientTabToolbarTypeLookup ResponseLibrarySaveType;
        
        public const int ResponseLibrarySaveAs = 27;

        public static readonly ClientTabToolbarTypeLookup ResponseLibrarySaveAsType;
        
        public const int ResponseLibraryCloseTab = 28;

        public static readonly ClientTabToolbarTypeLookup ResponseLibraryCloseTabType;
        
        public const int ResponseLibraryHelp = 29;

        public static readonly ClientTabToolbarTypeLookup ResponseLibraryHelpType;
        
        /// <summary>
        /// The OutboundRule constants, 30 to 33, are reused as toolbar ids by the Print entries,
        /// ContactsBrowserClearContacts, TextAppEdit and the Preview entries. They are also reused
        /// as tab ids by the Group entries and HelpViewExternal.
        /// </summary>
        public const int OutboundRuleSave = 30;

        public static readonly ClientTabToolbarTypeLookup OutboundRuleSaveType;
        
        public const int OutboundRuleSaveAs = 31;

        public static readonly ClientTabToolbarTypeLookup OutboundRuleSaveAsType;
        
        public const int OutboundRuleCloseTab = 32;

        public static readonly ClientTabToolbarTypeLookup OutboundRuleCloseTabType;
        
        public const int OutboundRuleHelp = 33;

        public static readonly ClientTabToolbarTypeLookup OutboundRuleHelpType;
        
        /// <summary>
        /// The ContactsBrowser constants, 34, 35, 36, 38 and 39, are reused as tab ids by the
        /// WrittenMessage, PortalConfig, TextApp, CustomReport and ReportArchive entries.
        /// CopyToTest also uses 34 as its toolbar id.
        /// </summary>
        public const int ContactsBrowserNew = 34;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserNewType;
        
        public const int ContactsBrowserOpen = 35;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserOpenType;
        
        public const int ContactsBrowserDelete = 36;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserDeleteType;
        
        public const int ContactsBrowserHelp = 38;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserHelpType;
        
        public const int ContactsBrowserSaveAll = 39;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserSaveAllType;
        
        /// <summary>
        /// The AppointmentsBrowser constants, 44 and 45, and ReportsHelp, 46, are reused as tab ids
        /// by the TelroviaSecure, AppointmentsList and Postcard entries. Renumbering them moves
        /// those entries to other screens.
        /// </summary>
        public const int AppointmentsBrowserHelp = 44;

        public static readonly ClientTabToolbarTypeLookup AppointmentsBrowserHelpType;
        
        public const int AppointmentsBrowserSaveAll = 45;

        public static readonly ClientTabToolbarTypeLookup AppointmentsBrowserSaveAllType;
        
        public const int ReportsHelp = 46;

        public static readonly ClientTabToolbarTypeLookup ReportsHelpType;
        
        public const int ReportsSaveAll = 48;

        public static readonly ClientTabToolbarTypeLookup ReportsSaveAllType;
        
        public const int UserSettingsHelp = 49;

        public static readonly ClientTabToolbarTypeLookup UserSettingsHelpType;
        
        public const int UserSettingsSaveAll = 51;

        public static readonly ClientTabToolbarTypeLookup UserSettingsSaveAllType;
        
        public const int AccountSettingsHelp = 52;

        public static readonly ClientTabToolbarTypeLookup AccountSettingsHelpType;
        
        public const int AccountSettingsSaveAll = 54;

        public static readonly ClientTabToolbarTypeLookup AccountSettingsSaveAllType;
        
        public const int MsgBuilderDashboardHelp = 55;

        public static readonly ClientTabToolbarTypeLookup MsgBuilderDashboardHelpType;
        
        public const int MsgBuilderDashboardSaveAll = 56;

        public static readonly ClientTabToolbarTypeLookup MsgBuilderDashboardSaveAllType;
        
        public const int RulesDashboardHelp = 57;

        public static readonly ClientTabToolbarTypeLookup RulesDashboardHelpType;
        
        public const int RulesDashboardSaveAll = 58;

        public static readonly ClientTabToolbarTypeLookup RulesDashboardSaveAllType;
        
        public const int DataDashboardHelp = 59;

        public static readonly ClientTabToolbarTypeLookup DataDashboardHelpType;
        
        public const int DataDashboardSaveAll = 60;

        public static readonly ClientTabToolbarTypeLookup DataDashboardSaveAllType;
        
        public const int ContactSave = 61;

        public static readonly ClientTabToolbarTypeLookup ContactSaveType;
        
        public const int ContactSaveAs = 62;

        public static readonly ClientTabToolbarTypeLookup ContactSaveAsType;
        
        public const int ContactCloseTab = 63;

        public static readonly ClientTabToolbarTypeLookup ContactCloseTabType;
        
        public const int ContactHelp = 64;

        public static readonly ClientTabToolbarTypeLookup ContactHelpType;
        
        public const int ContactSaveAll = 65;

        public static readonly ClientTabToolbarTypeLookup ContactSaveAllType;
        
        public const int AppointmentSave = 66;

        public static readonly ClientTabToolbarTypeLookup AppointmentSaveType;
        
        public const int AppointmentSaveAs = 67;

        public static readonly ClientTabToolbarTypeLookup AppointmentSaveAsType;
        
        public const int AppointmentCloseTab = 68;

        public static readonly ClientTabToolbarTypeLookup AppointmentCloseTabType;
        
        public const int AppointmentHelp = 69;

        public static readonly ClientTabToolbarTypeLookup AppointmentHelpType;
        
        public const int AppointmentSaveAll = 70;

        public static readonly ClientTabToolbarTypeLookup AppointmentSaveAllType;
        
        public const int AccountSettingsSave = 71;

        public static readonly ClientTabToolbarTypeLookup AccountSettingsSaveType;
        
        public const int ConfigurationDashboardHelp = 76;

        public static readonly ClientTabToolbarTypeLookup ConfigurationDashboardHelpType;
        
        public const int ConfigurationDashboardSaveAll = 77;

        public static readonly ClientTabToolbarTypeLookup ConfigurationDashboardSaveAllType;
        
        public const int ImportExportHelp = 78;

        public static readonly ClientTabToolbarTypeLookup ImportExportHelpType;
        
        public const int ImportExportSaveAll = 79;

        public static readonly ClientTabToolbarTypeLookup ImportExportSaveAllType;
        
        public const int CreditsHelp = 80;

        public static readonly ClientTabToolbarTypeLookup CreditsHelpType;
        
        public const int CreditsSaveAll = 81;

        public static readonly ClientTabToolbarTypeLookup CreditsSaveAllType;
        
        public const int CreditsSave = 82;

        public static readonly ClientTabToolbarTypeLookup CreditsSaveType;
        
        public const int UserSettingsSave = 83;

        public static readonly ClientTabToolbarTypeLookup UserSettingsSaveType;
        
        public const int GenericBrowserImport = 85;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserImportType;
        
        public const int GenericBrowserExport = 86;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserExportType;
        
        public const int GenericBrowserCopy = 87;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserCopyType;
        
        public const int DashboardRunWizard = 88;

        public static readonly ClientTabToolbarTypeLookup DashboardRunWizardType;
        
        public const int ReferralsHelp = 90;

        public static readonly ClientTabToolbarTypeLookup ReferralsHelpType;
        
        public const int DoNotContactHelp = 91;

        public static readonly ClientTabToolbarTypeLookup DoNotContactHelpType;
        
        public const int DoNotContactDelete = 92;

        public static readonly ClientTabToolbarTypeLookup DoNotContactDeleteType;
        
        public const int QueueStatusHelp = 93;

        public static readonly ClientTabToolbarTypeLookup QueueStatusHelpType;
        
        public const int QueueStatusRefresh = 95;

        public static readonly ClientTabToolbarTypeLookup QueueStatusRefreshType;
        
        public const int QueueStatusComplete = 96;

        public static readonly ClientTabToolbarTypeLookup QueueStatusCompleteType;
        
        public const int QueueStatusSendNow = 98;

        public static readonly ClientTabToolbarTypeLookup QueueStatusSendNowType;
        
        public const int ManageMailHelp = 100;

        public static readonly ClientTabToolbarTypeLookup ManageMailHelpType;
        
        public const int ManageMailDelete = 101;

        public static readonly ClientTabToolbarTypeLookup ManageMailDeleteType;
        
        public const int ManageMailPlay = 102;

        public static readonly ClientTabToolbarTypeLookup ManageMailPlayType;
        
        public const int ManageMailPause = 103;

        public static readonly ClientTabToolbarTypeLookup ManageMailPauseType;
        
        public const int ManageMailRewind = 104;

        public static readonly ClientTabToolbarTypeLookup ManageMailRewindType;
        
        public const int ManageMailRefresh = 105;

        public static readonly ClientTabToolbarTypeLookup ManageMailRefreshType;
        
        public const int PromptPlay = 106;

        public static readonly ClientTabToolbarTypeLookup PromptPlayType;
        
        public const int PromptPause = 107;

        public static readonly ClientTabToolbarTypeLookup PromptPauseType;
        
        public const int PromptRewind = 108;

        public static readonly ClientTabToolbarTypeLookup PromptRewindType;
        
        public const int ReportSubscriptionSave = 109;

        public static readonly ClientTabToolbarTypeLookup ReportSubscriptionSaveType;
        
        public const int ReportSubscriptionCloseTab = 110;

        public static readonly ClientTabToolbarTypeLookup ReportSubscriptionCloseTabType;
        
        public const int ReportSubscriptionHelp = 111;

        public static readonly ClientTabToolbarTypeLookup ReportSubscriptionHelpType;
        
        public const int ContactsBrowserEnqueueNow = 112;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserEnqueueNowType;
        
        public const int GenericBrowserRefresh = 122;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserRefreshType;
        
        public const int GroupSave = 123;

        public static readonly ClientTabToolbarTypeLookup GroupSaveType;
        
        public const int GroupCloseTab = 124;

        public static readonly ClientTabToolbarTypeLookup GroupCloseTabType;
        
        public const int GroupHelp = 125;

        public static readonly ClientTabToolbarTypeLookup GroupHelpType;
        
        public const int MailboxHelp = 128;

        public static readonly ClientTabToolbarTypeLookup MailboxHelpType;
        
        public const int HelpViewExternal = 129;

        public static readonly ClientTabToolbarTypeLookup HelpViewExternalType;
        
        public const int ContactsBrowserRefresh = 132;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserRefreshType;
        
        public const int QueueStatusExport = 133;

        public static readonly ClientTabToolbarTypeLookup QueueStatusExportType;
        
        public const int ReportSubscriptionSendNow = 134;

        public static readonly ClientTabToolbarTypeLookup ReportSubscriptionSendNowType;
        
        public const int AppointmentsBrowserRefresh = 136;

        public static readonly ClientTabToolbarTypeLookup AppointmentsBrowserRefreshType;
        
        public const int MessageRunWizard = 137;

        public static readonly ClientTabToolbarTypeLookup MessageRunWizardType;
        
        public const int WrittenMessageSave = 138;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageSaveType;
        
        public const int WrittenMessageSaveAs = 139;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageSaveAsType;
        
        public const int WrittenMessageCloseTab = 140;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageCloseTabType;
        
        public const int WrittenMessageProperties = 141;

        public static readonly ClientTabToolbarTypeLookup WrittenMessagePropertiesType;
        
        public const int WrittenMessageTest = 142;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageTestType;
        
        public const int WrittenMessageHelp = 143;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageHelpType;
        
        public const int WrittenMessageSaveAll = 144;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageSaveAllType;
        
        public const int WrittenMessageRunWizard = 145;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageRunWizardType;
        
        public const int PortalConfigHelp = 146;

        public static readonly ClientTabToolbarTypeLookup PortalConfigHelpType;
        
        public const int PortalConfigSave = 147;

        public static readonly ClientTabToolbarTypeLookup PortalConfigSaveType;
        
        public const int TextAppHelp = 148;

        public static readonly ClientTabToolbarTypeLookup TextAppHelpType;
        
        public const int TextAppSave = 149;

        public static readonly ClientTabToolbarTypeLookup TextAppSaveType;
        
        public const int TextAppCloseTab = 150;

        public static readonly ClientTabToolbarTypeLookup TextAppCloseTabType;
        
        public const int RuleExceptionHelp = 151;

        public static readonly ClientTabToolbarTypeLookup RuleExceptionHelpType;
        
        public const int RuleExceptionSave = 152;

        public static readonly ClientTabToolbarTypeLookup RuleExceptionSaveType;
        
        public const int RuleExceptionCloseTab = 153;

        public static readonly ClientTabToolbarTypeLookup RuleExceptionCloseTabType;
        
        public const int OutboundRulesRunWizard = 154;

        public static readonly ClientTabToolbarTypeLookup OutboundRulesRunWizardType;
        
        public const int CustomReportHelp = 155;

        public static readonly ClientTabToolbarTypeLookup CustomReportHelpType;
        
        public const int CustomReportSave = 156;

        public static readonly ClientTabToolbarTypeLookup CustomReportSaveType;
        
        public const int CustomReportCloseTab = 157;

        public static readonly ClientTabToolbarTypeLookup CustomReportCloseTabType;
        
        public const int ReportArchiveHelp = 158;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveHelpType;
        
        public const int ReportArchiveSendNow = 159;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveSendNowType;
        
        public const int ReportArchiveDownload = 160;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveDownloadType;
        
        public const int ReportArchiveRefresh = 161;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveRefreshType;
        
        public const int SupportCenterHelp = 162;

        public static readonly ClientTabToolbarTypeLookup SupportCenterHelpType;
        
        public const int SupportCenterRefresh = 163;

        public static readonly ClientTabToolbarTypeLookup SupportCenterRefreshType;
        
        public const int SupportCenterNew = 164;

        public static readonly ClientTabToolbarTypeLookup SupportCenterNewType;
        
        public const int SupportCenterOpen = 165;

        public static readonly ClientTabToolbarTypeLookup SupportCenterOpenType;
        
        public const int SupportCaseHelp = 166;

        public static readonly ClientTabToolbarTypeLookup SupportCaseHelpType;
        
        public const int SupportCaseSave = 167;

        public static readonly ClientTabToolbarTypeLookup SupportCaseSaveType;
        
        public const int SupportCaseCloseTab = 168;

        public static readonly ClientTabToolbarTypeLookup SupportCaseCloseTabType;
        
        public const int SupportCaseCloseCase = 169;

        public static readonly ClientTabToolbarTypeLookup SupportCaseCloseCaseType;
        
        public const int ReportArchiveDelete = 170;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveDeleteType;
        
        public const int ManageMailPrint = 171;

        public static readonly ClientTabToolbarTypeLookup ManageMailPrintType;
        
        public const int GenericBrowserPrint = 172;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserPrintType;
        
        public const int DoNotContactPrint = 173;

        public static readonly ClientTabToolbarTypeLookup DoNotContactPrintType;
        
        /// <summary>
        /// The constant name and its Value string are both spelled "MessgePrint". GetId and
        /// GetLookup(string) match this exact spelling, so any other spelling finds nothing.
        /// </summary>
        public const int MessgePrint = 174;

        public static readonly ClientTabToolbarTypeLookup MessgePrintType;
        
        public const int ContactsBrowserClearContacts = 175;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserClearContactsType;
        
        public const int PartnerCenterHelp = 176;

        public static readonly ClientTabToolbarTypeLookup PartnerCenterHelpType;
        
        public const int PartnerCenterSave = 177;

        public static readonly ClientTabToolbarTypeLookup PartnerCenterSaveType;
        
        /// <summary>
        /// The constant name and its Value string are both spelled "ProvidersrHelp". Lookups by key
        /// must use this exact spelling.
        /// </summary>
        public const int ProvidersrHelp = 178;

        public static readonly ClientTabToolbarTypeLookup ProvidersrHelpType;
        
        public const int TelroviaSecureHelp = 180;

        public static readonly ClientTabToolbarTypeLookup TelroviaSecureHelpType;
        
        public const int TelroviaSecureSave = 181;

        public static readonly ClientTabToolbarTypeLookup TelroviaSecureSaveType;
        
        public const int ReportView = 182;

        public static readonly ClientTabToolbarTypeLookup ReportViewType;
        
        public const int ReportDownload = 183;

        public static readonly ClientTabToolbarTypeLookup ReportDownloadType;
        
        public const int ImportExportImport = 184;

        public static readonly ClientTabToolbarTypeLookup ImportExportImportType;
        
        public const int ImportExportDownload = 185;

        public static readonly ClientTabToolbarTypeLookup ImportExportDownloadType;
        
        public const int TextAppNew = 186;

        public static readonly ClientTabToolbarTypeLookup TextAppNewType;
        
        public const int TextAppDelete = 187;

        public static readonly ClientTabToolbarTypeLookup TextAppDeleteType;
        
        public const int TextAppTest = 188;

        public static readonly ClientTabToolbarTypeLookup TextAppTestType;
        
        public const int TextAppWiz = 189;

        public static readonly ClientTabToolbarTypeLookup TextAppWizType;
        
        public const int TextAppEdit = 190;

        public static readonly ClientTabToolbarTypeLookup TextAppEditType;
        
        public const int TelroviaSecureTest = 191;

        public static readonly ClientTabToolbarTypeLookup TelroviaSecureTestType;
        
        public const int ProvidersNew = 192;

        public static readonly ClientTabToolbarTypeLookup ProvidersNewType;
        
        public const int ProvidersSave = 193;

        public static readonly ClientTabToolbarTypeLookup ProvidersSaveType;
        
        public const int AppointmentsListHelp = 194;

        public static readonly ClientTabToolbarTypeLookup AppointmentsListHelpType;
        
        public const int AppointmentsListRefresh = 195;

        public static readonly ClientTabToolbarTypeLookup AppointmentsListRefreshType;
        
        public const int WrittenMessagesPreview = 196;

        public static readonly ClientTabToolbarTypeLookup WrittenMessagesPreviewType;
        
        public const int PostcardSave = 197;

        public static readonly ClientTabToolbarTypeLookup PostcardSaveType;
        
        public const int PostcardHelp = 198;

        public static readonly ClientTabToolbarTypeLookup PostcardHelpType;
        
        public const int TextCardSave = 199;

        public static readonly ClientTabToolbarTypeLookup TextCardSaveType;
        
        public const int TextCardHelp = 200;

        public static readonly ClientTabToolbarTypeLookup TextCardHelpType;
        
        public const int TextCardPreview = 201;

        public static readonly ClientTabToolbarTypeLookup TextCardPreviewType;
        
        public const int TextCardTest = 202;

        public static readonly ClientTabToolbarTypeLookup TextCardTestType;
        
        public const int CopyToTest = 203;

        public static readonly ClientTabToolbarTypeLookup CopyToTestType;
        
        public const int ImportExportView = 204;

        public static readonly ClientTabToolbarTypeLookup ImportExportViewType;
        
        /// <summary>
        /// Holds every entry, in the order the fields are declared. The string and int lookups
        /// search only this array, so an entry that has a field but is missing here can never be
        /// found by Id or key. It is assigned last in the static constructor, after every field it
        /// lists has been set.
        /// </summary>
        public static readonly ClientTabToolbarTypeLookup[] ClientTabToolbarTypes;
        
        /// <summary>
        /// Returns the key name for an Id, or string.Empty when no entry has that Id, for example
        /// GetValue(5).
        /// </summary>
        public static string GetValue(int id) {
            ClientTabToolbarTypeLookup lookup = GetLookup(id);
            if ((lookup != null)) {
                return lookup.Value;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Returns the Id for a key name. The comparison is exact and case-sensitive, so
        /// "messagesave" returns 0. No entry has Id 0, so 0 reliably means not found. A null key
        /// also returns 0, because no entry has a null Value.
        /// </summary>
        public static int GetId(string value) {
            ClientTabToolbarTypeLookup lookup = GetLookup(value);
            if ((lookup != null)) {
                return lookup.Id;
            }
            return 0;
        }
        
        /// <summary>
        /// Every entry's Description is set to "". This method therefore returns string.Empty
        /// whether or not the Id exists, and cannot tell a missing entry from an existing one. Use
        /// GetLookup to tell them apart.
        /// </summary>
        public static string GetDescription(int id) {
            ClientTabToolbarTypeLookup lookup = GetLookup(id);
            if ((lookup != null)) {
                return lookup.Description;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// As with the int overload, every Description is empty. The result is string.Empty for
        /// known and unknown keys alike.
        /// </summary>
        public static string GetDescription(string value) {
            ClientTabToolbarTypeLookup lookup = GetLookup(value);
            if ((lookup != null)) {
                return lookup.Description;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Linear scan over about 170 entries. It returns the first entry whose Id matches, or null
        /// when none does. If two entries ever share an Id, the one listed earlier in
        /// ClientTabToolbarTypes wins.
        /// </summary>
        public static ClientTabToolbarTypeLookup GetLookup(int id) {
            return ClientTabToolbarTypes.FirstOrDefault(l => l.Id == id);
        }
        
        /// <summary>
        /// Matches on Value with string ==, which is ordinal and case-sensitive. It returns the
        /// first match or null; a null or empty key returns null because every Value is a non-empty
        /// name.
        /// </summary>
        public static ClientTabToolbarTypeLookup GetLookup(string value) {
            return ClientTabToolbarTypes.FirstOrDefault(l => l.Value == value);
        }
        
        /// <summary>
        /// Each block creates one entry, sets its Id from the matching constant and its Value to
        /// the constant's name, and stores it in the matching field. ClientTabTypeId groups the
        /// entries by screen, and ClientToolbarTypeId picks the button. Both are often written with
        /// this class's constants, but only the numbers are stored. For example, GenericBrowserNew
        /// stores 11 and PromptSave stores 17. The array is built only after every field has been
        /// set; building it earlier would put null elements into it.
        /// </summary>
        static ClientTabToolbarType() {
            ClientTabToolbarTypeLookup l1 = new ClientTabToolbarTypeLookup();
            l1.Id = MessageSave;
            l1.Value = "MessageSave";
            l1.Description = "";
            l1.ClientTabTypeId = 1;
            l1.ClientToolbarTypeId = 3;
            MessageSaveType = l1;
            ClientTabToolbarTypeLookup l2 = new ClientTabToolbarTypeLookup();
            l2.Id = MessageSaveAs;
            l2.Value = "MessageSaveAs";
            l2.Description = "";
            l2.ClientTabTypeId = 1;
            l2.ClientToolbarTypeId = 4;
            MessageSaveAsType = l2;
            ClientTabToolbarTypeLookup l3 = new ClientTabToolbarTypeLookup();
            l3.Id = MessageCloseTab;
            l3.Value = "MessageCloseTab";
            l3.Description = "";
            l3.ClientTabTypeId = 1;
            l3.ClientToolbarTypeId = 6;
            MessageCloseTabType = l3;
            ClientTabToolbarTypeLookup l4 = new ClientTabToolbarTypeLookup();
            l4.Id = MessageProperties;
            l4.Value = "MessageProperties";
            l4.Description = "";
            l4.ClientTabTypeId = 1;
            l4.ClientToolbarTypeId = 7;
            MessagePropertiesType = l4;
            ClientTabToolbarTypeLookup l5 = new ClientTabToolbarTypeLookup();
            l5.Id = MessageTest;
            l5.Value = "MessageTest";
            l5.Description = "";
            l5.ClientTabTypeId = 1;
            l5.ClientToolbarTypeId = 9;
            MessageTestType = l5;
            ClientTabToolbarTypeLookup l6 = new ClientTabToolbarTypeLookup();
            l6.Id = MessageHelp;
            l6.Value = "MessageHelp";
            l6.Description = "";
            l6.ClientTabTypeId = 1;
            // GenericBrowserNew is used here only for its value, 11. Every Help entry in this
            // constructor uses the same toolbar id.
            l6.ClientToolbarTypeId = GenericBrowserNew;
            MessageHelpType = l6;
            ClientTabToolbarTypeLookup l7 = new ClientTabToolbarTypeLookup();
            l7.Id = DashboardHelp;
            l7.Value = "DashboardHelp";
            l7.Description = "";
            // DashboardHelp's screen id is 11, the value of GenericBrowserNew, not a reference to
            // the GenericBrowserNew entry.
            l7.ClientTabTypeId = GenericBrowserNew;
            l7.ClientToolbarTypeId = GenericBrowserNew;
            DashboardHelpType = l7;
            ClientTabToolbarTypeLookup l8 = new ClientTabToolbarTypeLookup();
            l8.Id = MessageSaveAll;
            l8.Value = "MessageSaveAll";
            l8.Description = "";
            l8.ClientTabTypeId = 1;
            // GenericBrowserOpen stores 12, the toolbar id shared by every SaveAll entry.
            l8.ClientToolbarTypeId = GenericBrowserOpen;
            MessageSaveAllType = l8;
            ClientTabToolbarTypeLookup l9 = new ClientTabToolbarTypeLookup();
            l9.Id = DashboardSaveAll;
            l9.Value = "DashboardSaveAll";
            l9.Description = "";
            l9.ClientTabTypeId = GenericBrowserNew;
            l9.ClientToolbarTypeId = GenericBrowserOpen;
            DashboardSaveAllType = l9;
            ClientTabToolbarTypeLookup l10 = new ClientTabToolbarTypeLookup();
            l10.Id = GenericBrowserNew;
            l10.Value = "GenericBrowserNew";
            l10.Description = "";
            // All GenericBrowser entries store tab id 13, the value of GenericBrowserDelete. Here
            // GenericBrowserNew's own toolbar id is the literal 1.
            l10.ClientTabTypeId = GenericBrowserDelete;
            l10.ClientToolbarTypeId = 1;
            GenericBrowserNewType = l10;
            ClientTabToolbarTypeLookup l11 = new ClientTabToolbarTypeLookup();
            l11.Id = GenericBrowserOpen;
            l11.Value = "GenericBrowserOpen";
            l11.Description = "";
            l11.ClientTabTypeId = GenericBrowserDelete;
            l11.ClientToolbarTypeId = 2;
            GenericBrowserOpenType = l11;
            ClientTabToolbarTypeLookup l12 = new ClientTabToolbarTypeLookup();
            l12.Id = GenericBrowserDelete;
            l12.Value = "GenericBrowserDelete";
            l12.Description = "";
            l12.ClientTabTypeId = GenericBrowserDelete;
            l12.ClientToolbarTypeId = 5;
            GenericBrowserDeleteType = l12;
            ClientTabToolbarTypeLookup l13 = new ClientTabToolbarTypeLookup();
            l13.Id = GenericBrowserHelp;
            l13.Value = "GenericBrowserHelp";
            l13.Description = "";
            l13.ClientTabTypeId = GenericBrowserDelete;
            l13.ClientToolbarTypeId = GenericBrowserNew;
            GenericBrowserHelpType = l13;
            ClientTabToolbarTypeLookup l14 = new ClientTabToolbarTypeLookup();
            l14.Id = GenericBrowserSaveAll;
            l14.Value = "GenericBrowserSaveAll";
            l14.Description = "";
            l14.ClientTabTypeId = GenericBrowserDelete;
            l14.ClientToolbarTypeId = GenericBrowserOpen;
            GenericBrowserSaveAllType = l14;
            ClientTabToolbarTypeLookup l15 = new ClientTabToolbarTypeLookup();
            l15.Id = PromptSave;
            l15.Value = "PromptSave";
            l15.Description = "";
            l15.ClientTabTypeId = 2;
            l15.ClientToolbarTypeId = 3;
            PromptSaveType = l15;
            ClientTabToolbarTypeLookup l16 = new ClientTabToolbarTypeLookup();
            l16.Id = PromptSaveAs;
            l16.Value = "PromptSaveAs";
            l16.Description = "";
            l16.ClientTabTypeId = 2;
            l16.ClientToolbarTypeId = 4;
            PromptSaveAsType = l16;
            ClientTabToolbarTypeLookup l17 = new ClientTabToolbarTypeLookup();
            l17.Id = PromptCloseTab;
            l17.Value = "PromptCloseTab";
            l17.Description = "";
            l17.ClientTabTypeId = 2;
            l17.ClientToolbarTypeId = 6;
            PromptCloseTabType = l17;
            ClientTabToolbarTypeLookup l18 = new ClientTabToolbarTypeLookup();
            l18.Id = PromptHelp;
            l18.Value = "PromptHelp";
            l18.Description = "";
            l18.ClientTabTypeId = 2;
            l18.ClientToolbarTypeId = GenericBrowserNew;
            PromptHelpType = l18;
            ClientTabToolbarTypeLookup l19 = new ClientTabToolbarTypeLookup();
            l19.Id = PromptSaveAll;
            l19.Value = "PromptSaveAll";
            l19.Description = "";
            l19.ClientTabTypeId = 2;
            l19.ClientToolbarTypeId = GenericBrowserOpen;
            PromptSaveAllType = l19;
            ClientTabToolbarTypeLookup l20 = new ClientTabToolbarTypeLookup();
            l20.Id = DataMappingSave;
            l20.Value = "DataMappingSave";
            l20.Description = "";
            l20.ClientTabTypeId = 3;
            l20.ClientToolbarTypeId = 3;
            DataMappingSaveType = l20;
            ClientTabToolbarTypeLookup l21 = new ClientTabToolbarTypeLookup();
            l21.Id = DataMappingSaveAs;
            l21.Value = "DataMappingSaveAs";
            l21.Description = "";
            l21.ClientTabTypeId = 3;
            l21.ClientToolbarTypeId = 4;
            DataMappingSaveAsType = l21;
            ClientTabToolbarTypeLookup l22 = new ClientTabToolbarTypeLookup();
            l22.Id = DataMappingCloseTab;
            l22.Value = "DataMappingCloseTab";
            l22.Description = "";
            l22.ClientTabTypeId = 3;
            l22.ClientToolbarTypeId = 6;
            DataMappingCloseTabType = l22;
            ClientTabToolbarTypeLookup l23 = new ClientTabToolbarTypeLookup();
            l23.Id = DataMappingHelp;
            l23.Value = "DataMappingHelp";
            l23.Description = "";
            l23.ClientTabTypeId = 3;
            l23.ClientToolbarTypeId = GenericBrowserNew;
            DataMappingHelpType = l23;
            ClientTabToolbarTypeLookup l24 = new ClientTabToolbarTypeLookup();
            l24.Id = ResponseLibrarySave;
            l24.Value = "ResponseLibrarySave";
            l24.Description = "";
            l24.ClientTabTypeId = 4;
            l24.ClientToolbarTypeId = 3;
            ResponseLibrarySaveType = l24;
            ClientTabToolbarTypeLookup l25 = new ClientTabToolbarTypeLookup();
            l25.Id = ResponseLibrarySaveAs;
            l25.Value = "ResponseLibrarySaveAs";
            l25.Description = "";
            l25.ClientTabTypeId = 4;
            l25.ClientToolbarTypeId = 4;
            ResponseLibrarySaveAsType = l25;
            ClientTabToolbarTypeLookup l26 = new ClientTabToolbarTypeLookup();
            l26.Id = ResponseLibraryCloseTab;
            l26.Value = "ResponseLibraryCloseTab";
            l26.Description = "";
            l26.ClientTabTypeId = 4;
            l26.ClientToolbarTypeId = 6;
            ResponseLibraryCloseTabType = l26;
            ClientTabToolbarTypeLookup l27 = new ClientTabToolbarTypeLookup();
            l27.Id = ResponseLibraryHelp;
            l27.Value = "ResponseLibraryHelp";
            l27.Description = "";
            l27.ClientTabTypeId = 4;
            l27.ClientToolbarTypeId = GenericBrowserNew;
            ResponseLibraryHelpType = l27;
            ClientTabToolbarTypeLookup l28 = new ClientTabToolbarTypeLookup();
            l28.Id = OutboundRuleSave;
            l28.Value = "OutboundRuleSave";
            l28.Description = "";
            l28.ClientTabTypeId = 5;
            l28.ClientToolbarTypeId = 3;
            OutboundRuleSaveType = l28;
            ClientTabToolbarTypeLookup l29 = new ClientTabToolbarTypeLookup();
            l29.Id = OutboundRuleSaveAs;
            l29.Value = "OutboundRuleSaveAs";
            l29.Description = "";
            l29.ClientTabTypeId = 5;
            l29.ClientToolbarTypeId = 4;
            OutboundRuleSaveAsType = l29;
            ClientTabToolbarTypeLookup l30 = new ClientTabToolbarTypeLookup();
            l30.Id = OutboundRuleCloseTab;
            l30.Value = "OutboundRuleCloseTab";
            l30.Description = "";
            l30.ClientTabTypeId = 5;
            l30.ClientToolbarTypeId = 6;
            OutboundRuleCloseTabType = l30;
            ClientTabToolbarTypeLookup l31 = new ClientTabToolbarTypeLookup();
            l31.Id = OutboundRuleHelp;
            l31.Value = "OutboundRuleHelp";
            l31.Description = "";
            l31.ClientTabTypeId = 5;
            l31.ClientToolbarTypeId = GenericBrowserNew;
            OutboundRuleHelpType = l31;
            ClientTabToolbarTypeLookup l32 = new ClientTabToolbarTypeLookup();
            l32.Id = ContactsBrowserNew;
            l32.Value = "ContactsBrowserNew";
            l32.Description = "";
            l32.ClientTabTypeId = 14;
            l32.ClientToolbarTypeId = 1;
            ContactsBrowserNewType = l32;
            ClientTabToolbarTypeLookup l33 = new ClientTabToolbarTypeLookup();
            l33.Id = ContactsBrowserOpen;
            l33.Value = "ContactsBrowserOpen";
            l33.Description = "";
            l33.ClientTabTypeId = 14;
            l33.ClientToolbarTypeId = 2;
            ContactsBrowserOpenType = l33;
            ClientTabToolbarTypeLookup l34 = new ClientTabToolbarTypeLookup();
            l34.Id = ContactsBrowserDelete;
            l34.Value = "ContactsBrowserDelete";
            l34.Description = "";
            l34.ClientTabTypeId = 14;
            l34.ClientToolbarTypeId = 5;
            ContactsBrowserDeleteType = l34;
            ClientTabToolbarTypeLookup l35 = new ClientTabToolbarTypeLookup();
            l35.Id = ContactsBrowserHelp;
            l35.Value = "ContactsBrowserHelp";
            l35.Description = "";
            l35.ClientTabTypeId = 14;
            l35.ClientToolbarTypeId = GenericBrowserNew;
            ContactsBrowserHelpType = l35;
            ClientTabToolbarTypeLookup l36 = new ClientTabToolbarTypeLookup();
            l36.Id = ContactsBrowserSaveAll;
            l36.Value = "ContactsBrowserSaveAll";
            l36.Description = "";
            l36.ClientTabTypeId = 14;
            l36.ClientToolbarTypeId = GenericBrowserOpen;
            ContactsBrowserSaveAllType = l36;
            ClientTabToolbarTypeLookup l37 = new ClientTabToolbarTypeLookup();
            l37.Id = AppointmentsBrowserHelp;
            l37.Value = "AppointmentsBrowserHelp";
            l37.Description = "";
            l37.ClientTabTypeId = GenericBrowserHelp;
            l37.ClientToolbarTypeId = GenericBrowserNew;
            AppointmentsBrowserHelpType = l37;
            ClientTabToolbarTypeLookup l38 = new ClientTabToolbarTypeLookup();
            l38.Id = AppointmentsBrowserSaveAll;
            l38.Value = "AppointmentsBrowserSaveAll";
            l38.Description = "";
            l38.ClientTabTypeId = GenericBrowserHelp;
            l38.ClientToolbarTypeId = GenericBrowserOpen;
            AppointmentsBrowserSaveAllType = l38;
            ClientTabToolbarTypeLookup l39 = new ClientTabToolbarTypeLookup();
            l39.Id = ReportsHelp;
            l39.Value = "ReportsHelp";
            l39.Description = "";
            l39.ClientTabTypeId = 8;
            l39.ClientToolbarTypeId = GenericBrowserNew;
            ReportsHelpType = l39;
            ClientTabToolbarTypeLookup l40 = new ClientTabToolbarTypeLookup();
            l40.Id = ReportsSaveAll;
            l40.Value = "ReportsSaveAll";
            l40.Description = "";
            l40.ClientTabTypeId = 8;
            l40.ClientToolbarTypeId = GenericBrowserOpen;
            ReportsSaveAllType = l40;
            ClientTabToolbarTypeLookup l41 = new ClientTabToolbarTypeLookup();
            l41.Id = UserSettingsHelp;
            l41.Value = "UserSettingsHelp";
            l41.Description = "";
            l41.ClientTabTypeId = 9;
            l41.ClientToolbarTypeId = GenericBrowserNew;
            UserSettingsHelpType = l41;
            ClientTabToolbarTypeLookup l42 = new ClientTabToolbarTypeLookup();
            l42.Id = UserSettingsSaveAll;
            l42.Value = "UserSettingsSaveAll";
            l42.Description = "";
            l42.ClientTabTypeId = 9;
            l42.ClientToolbarTypeId = GenericBrowserOpen;
            UserSettingsSaveAllType = l42;
            ClientTabToolbarTypeLookup l43 = new ClientTabToolbarTypeLookup();
            l43.Id = AccountSettingsHelp;
            l43.Value = "AccountSettingsHelp";
            l43.Description = "";
            // DashboardSaveAll stores 10 as the AccountSettings screen id. The same value is used
            // for AccountSettingsSaveAll and AccountSettingsSave.
            l43.ClientTabTypeId = DashboardSaveAll;
            l43.ClientToolbarTypeId = GenericBrowserNew;
            AccountSettingsHelpType = l43;
            ClientTabToolbarTypeLookup l44 = new ClientTabToolbarTypeLookup();
            l44.Id = AccountSettingsSaveAll;
            l44.Value = "AccountSettingsSaveAll";
            l44.Description = "";
            l44.ClientTabTypeId = DashboardSaveAll;
            l44.ClientToolbarTypeId = GenericBrowserOpen;
            AccountSettingsSaveAllType = l44;
            ClientTabToolbarTypeLookup l45 = new ClientTabToolbarTypeLookup();
            l45.Id = MsgBuilderDashboardHelp;
            l45.Value = "MsgBuilderDashboardHelp";
            l45.Description = "";
            l45.ClientTabTypeId = GenericBrowserSaveAll;
            l45.ClientToolbarTypeId = GenericBrowserNew;
            MsgBuilderDashboardHelpType = l45;
            ClientTabToolbarTypeLookup l46 = new ClientTabToolbarTypeLookup();
            l46.Id = MsgBuilderDashboardSaveAll;
            l46.Value = "MsgBuilderDashboardSaveAll";
            l46.Description = "";
            l46.ClientTabTypeId = GenericBrowserSaveAll;
            l46.ClientToolbarTypeId = GenericBrowserOpen;
            MsgBuilderDashboardSaveAllType = l46;
            ClientTabToolbarTypeLookup l47 = new ClientTabToolbarTypeLookup();
            l47.Id = RulesDashboardHelp;
            l47.Value = "RulesDashboardHelp";
            l47.Description = "";
            l47.ClientTabTypeId = PromptSave;
            l47.ClientToolbarTypeId = GenericBrowserNew;
            RulesDashboardHelpType = l47;
            ClientTabToolbarTypeLookup l48 = new ClientTabToolbarTypeLookup();
            l48.Id = RulesDashboardSaveAll;
            l48.Value = "RulesDashboardSaveAll";
            l48.Description = "";
            l48.ClientTabTypeId = PromptSave;
            l48.ClientToolbarTypeId = GenericBrowserOpen;
            RulesDashboardSaveAllType = l48;
            ClientTabToolbarTypeLookup l49 = new ClientTabToolbarTypeLookup();
            l49.Id = DataDashboardHelp;
            l49.Value = "DataDashboardHelp";
            l49.Description = "";
            l49.ClientTabTypeId = PromptSaveAs;
            l49.ClientToolbarTypeId = GenericBrowserNew;
            DataDashboardHelpType = l49;
            ClientTabToolbarTypeLookup l50 = new ClientTabToolbarTypeLookup();
            l50.Id = DataDashboardSaveAll;
            l50.Value = "DataDashboardSaveAll";
            l50.Description = "";
            l50.ClientTabTypeId = PromptSaveAs;
            l50.ClientToolbarTypeId = GenericBrowserOpen;
            DataDashboardSaveAllType = l50;
            ClientTabToolbarTypeLookup l51 = new ClientTabToolbarTypeLookup();
            l51.Id = ContactSave;
            l51.Value = "ContactSave";
            l51.Description = "";
            l51.ClientTabTypeId = 6;
            l51.ClientToolbarTypeId = 3;
            ContactSaveType = l51;
            ClientTabToolbarTypeLookup l52 = new ClientTabToolbarTypeLookup();
            l52.Id = ContactSaveAs;
            l52.Value = "ContactSaveAs";
            l52.Description = "";
            l52.ClientTabTypeId = 6;
            l52.ClientToolbarTypeId = 4;
            ContactSaveAsType = l52;
            ClientTabToolbarTypeLookup l53 = new ClientTabToolbarTypeLookup();
            l53.Id = ContactCloseTab;
            l53.Value = "ContactCloseTab";
            l53.Description = "";
            l53.ClientTabTypeId = 6;
            l53.ClientToolbarTypeId = 6;
            ContactCloseTabType = l53;
            ClientTabToolbarTypeLookup l54 = new ClientTabToolbarTypeLookup();
            l54.Id = ContactHelp;
            l54.Value = "ContactHelp";
            l54.Description = "";
            l54.ClientTabTypeId = 6;
            l54.ClientToolbarTypeId = GenericBrowserNew;
            ContactHelpType = l54;
            ClientTabToolbarTypeLookup l55 = new ClientTabToolbarTypeLookup();
            l55.Id = ContactSaveAll;
            l55.Value = "ContactSaveAll";
            l55.Description = "";
            l55.ClientTabTypeId = 6;
            l55.ClientToolbarTypeId = GenericBrowserOpen;
            ContactSaveAllType = l55;
            ClientTabToolbarTypeLookup l56 = new ClientTabToolbarTypeLookup();
            l56.Id = AppointmentSave;
            l56.Value = "AppointmentSave";
            l56.Description = "";
            l56.ClientTabTypeId = 7;
            l56.ClientToolbarTypeId = 3;
            AppointmentSaveType = l56;
            ClientTabToolbarTypeLookup l57 = new ClientTabToolbarTypeLookup();
            l57.Id = AppointmentSaveAs;
            l57.Value = "AppointmentSaveAs";
            l57.Description = "";
            l57.ClientTabTypeId = 7;
            l57.ClientToolbarTypeId = 4;
            AppointmentSaveAsType = l57;
            ClientTabToolbarTypeLookup l58 = new ClientTabToolbarTypeLookup();
            l58.Id = AppointmentCloseTab;
            l58.Value = "AppointmentCloseTab";
            l58.Description = "";
            l58.ClientTabTypeId = 7;
            l58.ClientToolbarTypeId = 6;
            AppointmentCloseTabType = l58;
            ClientTabToolbarTypeLookup l59 = new ClientTabToolbarTypeLookup();
            l59.Id = AppointmentHelp;
            l59.Value = "AppointmentHelp";
            l59.Description = "";
            l59.ClientTabTypeId = 7;
            l59.ClientToolbarTypeId = GenericBrowserNew;
            AppointmentHelpType = l59;
            ClientTabToolbarTypeLookup l60 = new ClientTabToolbarTypeLookup();
            l60.Id = AppointmentSaveAll;
            l60.Value = "AppointmentSaveAll";
            l60.Description = "";
            l60.ClientTabTypeId = 7;
            l60.ClientToolbarTypeId = GenericBrowserOpen;
            AppointmentSaveAllType = l60;
            ClientTabToolbarTypeLookup l61 = new ClientTabToolbarTypeLookup();
            l61.Id = AccountSettingsSave;
            l61.Value = "AccountSettingsSave";
            l61.Description = "";
            l61.ClientTabTypeId = DashboardSaveAll;
            l61.ClientToolbarTypeId = 3;
            AccountSettingsSaveType = l61;
            ClientTabToolbarTypeLookup l62 = new ClientTabToolbarTypeLookup();
            l62.Id = ConfigurationDashboardHelp;
            l62.Value = "ConfigurationDashboardHelp";
            l62.Description = "";
            l62.ClientTabTypeId = PromptCloseTab;
            l62.ClientToolbarTypeId = GenericBrowserNew;
            ConfigurationDashboardHelpType = l62;
            ClientTabToolbarTypeLookup l63 = new ClientTabToolbarTypeLookup();
            l63.Id = ConfigurationDashboardSaveAll;
            l63.Value = "ConfigurationDashboardSaveAll";
            l63.Description = "";
            l63.ClientTabTypeId = PromptCloseTab;
            l63.ClientToolbarTypeId = GenericBrowserOpen;
            ConfigurationDashboardSaveAllType = l63;
            ClientTabToolbarTypeLookup l64 = new ClientTabToolbarTypeLookup();
            l64.Id = ImportExportHelp;
            l64.Value = "ImportExportHelp";
            l64.Description = "";
            l64.ClientTabTypeId = PromptHelp;
            l64.ClientToolbarTypeId = GenericBrowserNew;
            ImportExportHelpType = l64;
            ClientTabToolbarTypeLookup l65 = new ClientTabToolbarTypeLookup();
            l65.Id = ImportExportSaveAll;
            l65.Value = "ImportExportSaveAll";
            l65.Description = "";
            l65.ClientTabTypeId = PromptHelp;
            l65.ClientToolbarTypeId = GenericBrowserOpen;
            ImportExportSaveAllType = l65;
            ClientTabToolbarTypeLookup l66 = new ClientTabToolbarTypeLookup();
            l66.Id = CreditsHelp;
            l66.Value = "CreditsHelp";
            l66.Description = "";
            l66.ClientTabTypeId = PromptSaveAll;
            l66.ClientToolbarTypeId = GenericBrowserNew;
            CreditsHelpType = l66;
            ClientTabToolbarTypeLookup l67 = new ClientTabToolbarTypeLookup();
            l67.Id = CreditsSaveAll;
            l67.Value = "CreditsSaveAll";
            l67.Description = "";
            l67.ClientTabTypeId = PromptSaveAll;
            l67.ClientToolbarTypeId = GenericBrowserOpen;
            CreditsSaveAllType = l67;
            ClientTabToolbarTypeLookup l68 = new ClientTabToolbarTypeLookup();
            l68.Id = CreditsSave;
            l68.Value = "CreditsSave";
            l68.Description = "";
            l68.ClientTabTypeId = PromptSaveAll;
            l68.ClientToolbarTypeId = 3;
            CreditsSaveType = l68;
            ClientTabToolbarTypeLookup l69 = new ClientTabToolbarTypeLookup();
            l69.Id = UserSettingsSave;
            l69.Value = "UserSettingsSave";
            l69.Description = "";
            l69.ClientTabTypeId = 9;
            l69.ClientToolbarTypeId = 3;
            UserSettingsSaveType = l69;
            ClientTabToolbarTypeLookup l70 = new ClientTabToolbarTypeLookup();
            l70.Id = GenericBrowserImport;
            l70.Value = "GenericBrowserImport";
            l70.Description = "";
            l70.ClientTabTypeId = GenericBrowserDelete;
            // The Import toolbar id is 13, the value of GenericBrowserDelete. ImportExportImport
            // uses the same id.
            l70.ClientToolbarTypeId = GenericBrowserDelete;
            GenericBrowserImportType = l70;
            ClientTabToolbarTypeLookup l71 = new ClientTabToolbarTypeLookup();
            l71.Id = GenericBrowserExport;
            l71.Value = "GenericBrowserExport";
            l71.Description = "";
            l71.ClientTabTypeId = GenericBrowserDelete;
            l71.ClientToolbarTypeId = 14;
            GenericBrowserExportType = l71;
            ClientTabToolbarTypeLookup l72 = new ClientTabToolbarTypeLookup();
            l72.Id = GenericBrowserCopy;
            l72.Value = "GenericBrowserCopy";
            l72.Description = "";
            l72.ClientTabTypeId = GenericBrowserDelete;
            // GenericBrowserHelp stores 15 as the Copy toolbar id.
            l72.ClientToolbarTypeId = GenericBrowserHelp;
            GenericBrowserCopyType = l72;
            ClientTabToolbarTypeLookup l73 = new ClientTabToolbarTypeLookup();
            l73.Id = DashboardRunWizard;
            l73.Value = "DashboardRunWizard";
            l73.Description = "";
            l73.ClientTabTypeId = GenericBrowserNew;
            l73.ClientToolbarTypeId = GenericBrowserSaveAll;
            DashboardRunWizardType = l73;
            ClientTabToolbarTypeLookup l74 = new ClientTabToolbarTypeLookup();
            l74.Id = ReferralsHelp;
            l74.Value = "ReferralsHelp";
            l74.Description = "";
            l74.ClientTabTypeId = DataMappingSaveAs;
            l74.ClientToolbarTypeId = GenericBrowserNew;
            ReferralsHelpType = l74;
            ClientTabToolbarTypeLookup l75 = new ClientTabToolbarTypeLookup();
            l75.Id = DoNotContactHelp;
            l75.Value = "DoNotContactHelp";
            l75.Description = "";
            l75.ClientTabTypeId = DataMappingCloseTab;
            l75.ClientToolbarTypeId = GenericBrowserNew;
            DoNotContactHelpType = l75;
            ClientTabToolbarTypeLookup l76 = new ClientTabToolbarTypeLookup();
            l76.Id = DoNotContactDelete;
            l76.Value = "DoNotContactDelete";
            l76.Description = "";
            l76.ClientTabTypeId = DataMappingCloseTab;
            l76.ClientToolbarTypeId = 5;
            DoNotContactDeleteType = l76;
            ClientTabToolbarTypeLookup l77 = new ClientTabToolbarTypeLookup();
            l77.Id = QueueStatusHelp;
            l77.Value = "QueueStatusHelp";
            l77.Description = "";
            l77.ClientTabTypeId = DataMappingHelp;
            l77.ClientToolbarTypeId = GenericBrowserNew;
            QueueStatusHelpType = l77;
            ClientTabToolbarTypeLookup l78 = new ClientTabToolbarTypeLookup();
            l78.Id = QueueStatusRefresh;
            l78.Value = "QueueStatusRefresh";
            l78.Description = "";
            l78.ClientTabTypeId = DataMappingHelp;
            // PromptSave stores 17, the toolbar id shared by every Refresh entry.
            l78.ClientToolbarTypeId = PromptSave;
            QueueStatusRefreshType = l78;
            ClientTabToolbarTypeLookup l79 = new ClientTabToolbarTypeLookup();
            l79.Id = QueueStatusComplete;
            l79.Value = "QueueStatusComplete";
            l79.Description = "";
            l79.ClientTabTypeId = DataMappingHelp;
            l79.ClientToolbarTypeId = PromptSaveAs;
            QueueStatusCompleteType = l79;
            ClientTabToolbarTypeLookup l80 = new ClientTabToolbarTypeLookup();
            l80.Id = QueueStatusSendNow;
            l80.Value = "QueueStatusSendNow";
            l80.Description = "";
            l80.ClientTabTypeId = DataMappingHelp;
            l80.ClientToolbarTypeId = PromptHelp;
            QueueStatusSendNowType = l80;
            ClientTabToolbarTypeLookup l81 = new ClientTabToolbarTypeLookup();
            l81.Id = ManageMailHelp;
            l81.Value = "ManageMailHelp";
            l81.Description = "";
            l81.ClientTabTypeId = ResponseLibrarySaveAs;
            l81.ClientToolbarTypeId = GenericBrowserNew;
            ManageMailHelpType = l81;
            ClientTabToolbarTypeLookup l82 = new ClientTabToolbarTypeLookup();
            l82.Id = ManageMailDelete;
            l82.Value = "ManageMailDelete";
            l82.Description = "";
            l82.ClientTabTypeId = ResponseLibrarySaveAs;
            l82.ClientToolbarTypeId = 5;
            ManageMailDeleteType = l82;
            ClientTabToolbarTypeLookup l83 = new ClientTabToolbarTypeLookup();
            l83.Id = ManageMailPlay;
            l83.Value = "ManageMailPlay";
            l83.Description = "";
            l83.ClientTabTypeId = ResponseLibrarySaveAs;
            // DataMappingSave, DataMappingSaveAs and DataMappingCloseTab store 22, 23 and 24.
            // These are the Play, Pause and Rewind toolbar ids, shared with the Prompt screen's
            // entries.
            l83.ClientToolbarTypeId = DataMappingSave;
            ManageMailPlayType = l83;
            ClientTabToolbarTypeLookup l84 = new ClientTabToolbarTypeLookup();
            l84.Id = ManageMailPause;
            l84.Value = "ManageMailPause";
            l84.Description = "";
            l84.ClientTabTypeId = ResponseLibrarySaveAs;
            l84.ClientToolbarTypeId = DataMappingSaveAs;
            ManageMailPauseType = l84;
            ClientTabToolbarTypeLookup l85 = new ClientTabToolbarTypeLookup();
            l85.Id = ManageMailRewind;
            l85.Value = "ManageMailRewind";
            l85.Description = "";
            l85.ClientTabTypeId = ResponseLibrarySaveAs;
            l85.ClientToolbarTypeId = DataMappingCloseTab;
            ManageMailRewindType = l85;
            ClientTabToolbarTypeLookup l86 = new ClientTabToolbarTypeLookup();
            l86.Id = ManageMailRefresh;
            l86.Value = "ManageMailRefresh";
            l86.Description = "";
            l86.ClientTabTypeId = ResponseLibrarySaveAs;
            l86.ClientToolbarTypeId = PromptSave;
            ManageMailRefreshType = l86;
            ClientTabToolbarTypeLookup l87 = new ClientTabToolbarTypeLookup();
            l87.Id = PromptPlay;
            l87.Value = "PromptPlay";
            l87.Description = "";
            l87.ClientTabTypeId = 2;
            l87.ClientToolbarTypeId = DataMappingSave;
            PromptPlayType = l87;
            ClientTabToolbarTypeLookup l88 = new ClientTabToolbarTypeLookup();
            l88.Id = PromptPause;
            l88.Value = "PromptPause";
            l88.Description = "";
            l88.ClientTabTypeId = 2;
            l88.ClientToolbarTypeId = DataMappingSaveAs;
            PromptPauseType = l88;
            ClientTabToolbarTypeLookup l89 = new ClientTabToolbarTypeLookup();
            l89.Id = PromptRewind;
            l89.Value = "PromptRewind";
            l89.Description = "";
            l89.ClientTabTypeId = 2;
            l89.ClientToolbarTypeId = DataMappingCloseTab;
            PromptRewindType = l89;
            ClientTabToolbarTypeLookup l90 = new ClientTabToolbarTypeLookup();
            l90.Id = ReportSubscriptionSave;
            l90.Value = "ReportSubscriptionSave";
            l90.Description = "";
            l90.ClientTabTypeId = ResponseLibraryCloseTab;
            l90.ClientToolbarTypeId = 3;
            ReportSubscriptionSaveType = l90;
            ClientTabToolbarTypeLookup l91 = new ClientTabToolbarTypeLookup();
            l91.Id = ReportSubscriptionCloseTab;
            l91.Value = "ReportSubscriptionCloseTab";
            l91.Description = "";
            l91.ClientTabTypeId = ResponseLibraryCloseTab;
            l91.ClientToolbarTypeId = 6;
            ReportSubscriptionCloseTabType = l91;
            ClientTabToolbarTypeLookup l92 = new ClientTabToolbarTypeLookup();
            l92.Id = ReportSubscriptionHelp;
            l92.Value = "ReportSubscriptionHelp";
            l92.Description = "";
            l92.ClientTabTypeId = ResponseLibraryCloseTab;
            l92.ClientToolbarTypeId = GenericBrowserNew;
            ReportSubscriptionHelpType = l92;
            ClientTabToolbarTypeLookup l93 = new ClientTabToolbarTypeLookup();
            l93.Id = ContactsBrowserEnqueueNow;
            l93.Value = "ContactsBrowserEnqueueNow";
            l93.Description = "";
            l93.ClientTabTypeId = 14;
            l93.ClientToolbarTypeId = DataMappingHelp;
            ContactsBrowserEnqueueNowType = l93;
            ClientTabToolbarTypeLookup l94 = new ClientTabToolbarTypeLookup();
            l94.Id = GenericBrowserRefresh;
            l94.Value = "GenericBrowserRefresh";
            l94.Description = "";
            l94.ClientTabTypeId = GenericBrowserDelete;
            l94.ClientToolbarTypeId = PromptSave;
            GenericBrowserRefreshType = l94;
            ClientTabToolbarTypeLookup l95 = new ClientTabToolbarTypeLookup();
            l95.Id = GroupSave;
            l95.Value = "GroupSave";
            l95.Description = "";
            l95.ClientTabTypeId = OutboundRuleCloseTab;
            l95.ClientToolbarTypeId = 3;
            GroupSaveType = l95;
            ClientTabToolbarTypeLookup l96 = new ClientTabToolbarTypeLookup();
            l96.Id = GroupCloseTab;
            l96.Value = "GroupCloseTab";
            l96.Description = "";
            l96.ClientTabTypeId = OutboundRuleCloseTab;
            l96.ClientToolbarTypeId = 6;
            GroupCloseTabType = l96;
            ClientTabToolbarTypeLookup l97 = new ClientTabToolbarTypeLookup();
            l97.Id = GroupHelp;
            l97.Value = "GroupHelp";
            l97.Description = "";
            l97.ClientTabTypeId = OutboundRuleCloseTab;
            l97.ClientToolbarTypeId = GenericBrowserNew;
            GroupHelpType = l97;
            ClientTabToolbarTypeLookup l98 = new ClientTabToolbarTypeLookup();
            l98.Id = MailboxHelp;
            l98.Value = "MailboxHelp";
            l98.Description = "";
            l98.ClientTabTypeId = ResponseLibrarySave;
            l98.ClientToolbarTypeId = GenericBrowserNew;
            MailboxHelpType = l98;
            ClientTabToolbarTypeLookup l99 = new ClientTabToolbarTypeLookup();
            l99.Id = HelpViewExternal;
            l99.Value = "HelpViewExternal";
            l99.Description = "";
            l99.ClientTabTypeId = OutboundRuleHelp;
            l99.ClientToolbarTypeId = ResponseLibrarySaveAs;
            HelpViewExternalType = l99;
            ClientTabToolbarTypeLookup l100 = new ClientTabToolbarTypeLookup();
            l100.Id = ContactsBrowserRefresh;
            l100.Value = "ContactsBrowserRefresh";
            l100.Description = "";
            l100.ClientTabTypeId = 14;
            l100.ClientToolbarTypeId = PromptSave;
            ContactsBrowserRefreshType = l100;
            ClientTabToolbarTypeLookup l101 = new ClientTabToolbarTypeLookup();
            l101.Id = QueueStatusExport;
            l101.Value = "QueueStatusExport";
            l101.Description = "";
            l101.ClientTabTypeId = DataMappingHelp;
            l101.ClientToolbarTypeId = 14;
            QueueStatusExportType = l101;
            ClientTabToolbarTypeLookup l102 = new ClientTabToolbarTypeLookup();
            l102.Id = ReportSubscriptionSendNow;
            l102.Value = "ReportSubscriptionSendNow";
            l102.Description = "";
            l102.ClientTabTypeId = ResponseLibraryCloseTab;
            l102.ClientToolbarTypeId = PromptHelp;
            ReportSubscriptionSendNowType = l102;
            ClientTabToolbarTypeLookup l103 = new ClientTabToolbarTypeLookup();
            l103.Id = AppointmentsBrowserRefresh;
            l103.Value = "AppointmentsBrowserRefresh";
            l103.Description = "";
            l103.ClientTabTypeId = GenericBrowserHelp;
            l103.ClientToolbarTypeId = PromptSave;
            AppointmentsBrowserRefreshType = l103;
            ClientTabToolbarTypeLookup l104 = new ClientTabToolbarTypeLookup();
            l104.Id = MessageRunWizard;
            l104.Value = "MessageRunWizard";
            l104.Description = "";
            l104.ClientTabTypeId = 1;
            l104.ClientToolbarTypeId = GenericBrowserSaveAll;
            MessageRunWizardType = l104;
            ClientTabToolbarTypeLookup l105 = new ClientTabToolbarTypeLookup();
            l105.Id = WrittenMessageSave;
            l105.Value = "WrittenMessageSave";
            l105.Description = "";
            // ContactsBrowserNew stores 34, the screen id shared by every WrittenMessage entry and
            // WrittenMessagesPreview.
            l105.ClientTabTypeId = ContactsBrowserNew;
            l105.ClientToolbarTypeId = 3;
            WrittenMessageSaveType = l105;
            ClientTabToolbarTypeLookup l106 = new ClientTabToolbarTypeLookup();
            l106.Id = WrittenMessageSaveAs;
            l106.Value = "WrittenMessageSaveAs";
            l106.Description = "";
            l106.ClientTabTypeId = ContactsBrowserNew;
            l106.ClientToolbarTypeId = 4;
            WrittenMessageSaveAsType = l106;
            ClientTabToolbarTypeLookup l107 = new ClientTabToolbarTypeLookup();
            l107.Id = WrittenMessageCloseTab;
            l107.Value = "WrittenMessageCloseTab";
            l107.Description = "";
            l107.ClientTabTypeId = ContactsBrowserNew;
            l107.ClientToolbarTypeId = 6;
            WrittenMessageCloseTabType = l107;
            ClientTabToolbarTypeLookup l108 = new ClientTabToolbarTypeLookup();
            l108.Id = WrittenMessageProperties;
            l108.Value = "WrittenMessageProperties";
            l108.Description = "";
            l108.ClientTabTypeId = ContactsBrowserNew;
            l108.ClientToolbarTypeId = 7;
            WrittenMessagePropertiesType = l108;
            ClientTabToolbarTypeLookup l109 = new ClientTabToolbarTypeLookup();
            l109.Id = WrittenMessageTest;
            l109.Value = "WrittenMessageTest";
            l109.Description = "";
            l109.ClientTabTypeId = ContactsBrowserNew;
            l109.ClientToolbarTypeId = 9;
            WrittenMessageTestType = l109;
            ClientTabToolbarTypeLookup l110 = new ClientTabToolbarTypeLookup();
            l110.Id = WrittenMessageHelp;
            l110.Value = "WrittenMessageHelp";
            l110.Description = "";
            l110.ClientTabTypeId = ContactsBrowserNew;
            l110.ClientToolbarTypeId = GenericBrowserNew;
            WrittenMessageHelpType = l110;
            ClientTabToolbarTypeLookup l111 = new ClientTabToolbarTypeLookup();
            l111.Id = WrittenMessageSaveAll;
            l111.Value = "WrittenMessageSaveAll";
            l111.Description = "";
            l111.ClientTabTypeId = ContactsBrowserNew;
            l111.ClientToolbarTypeId = GenericBrowserOpen;
            WrittenMessageSaveAllType = l111;
            ClientTabToolbarTypeLookup l112 = new ClientTabToolbarTypeLookup();
            l112.Id = WrittenMessageRunWizard;
            l112.Value = "WrittenMessageRunWizard";
            l112.Description = "";
            l112.ClientTabTypeId = ContactsBrowserNew;
            l112.ClientToolbarTypeId = GenericBrowserSaveAll;
            WrittenMessageRunWizardType = l112;
            ClientTabToolbarTypeLookup l113 = new ClientTabToolbarTypeLookup();
            l113.Id = PortalConfigHelp;
            l113.Value = "PortalConfigHelp";
            l113.Description = "";
            l113.ClientTabTypeId = ContactsBrowserOpen;
            l113.ClientToolbarTypeId = GenericBrowserNew;
            PortalConfigHelpType = l113;
            ClientTabToolbarTypeLookup l114 = new ClientTabToolbarTypeLookup();
            l114.Id = PortalConfigSave;
            l114.Value = "PortalConfigSave";
            l114.Description = "";
            l114.ClientTabTypeId = ContactsBrowserOpen;
            l114.ClientToolbarTypeId = 3;
            PortalConfigSaveType = l114;
            ClientTabToolbarTypeLookup l115 = new ClientTabToolbarTypeLookup();
            l115.Id = TextAppHelp;
            l115.Value = "TextAppHelp";
            l115.Description = "";
            l115.ClientTabTypeId = ContactsBrowserDelete;
            l115.ClientToolbarTypeId = GenericBrowserNew;
            TextAppHelpType = l115;
            ClientTabToolbarTypeLookup l116 = new ClientTabToolbarTypeLookup();
            l116.Id = TextAppSave;
            l116.Value = "TextAppSave";
            l116.Description = "";
            l116.ClientTabTypeId = ContactsBrowserDelete;
            l116.ClientToolbarTypeId = 3;
            TextAppSaveType = l116;
            ClientTabToolbarTypeLookup l117 = new ClientTabToolbarTypeLookup();
            l117.Id = TextAppCloseTab;
            l117.Value = "TextAppCloseTab";
            l117.Description = "";
            l117.ClientTabTypeId = ContactsBrowserDelete;
            l117.ClientToolbarTypeId = 6;
            TextAppCloseTabType = l117;
            ClientTabToolbarTypeLookup l118 = new ClientTabToolbarTypeLookup();
            l118.Id = RuleExceptionHelp;
            l118.Value = "RuleExceptionHelp";
            l118.Description = "";
            // The literal tab ids used from here on, 37, 40, 41, 42, 43 and 47, are screens that
            // have no matching constant in this class.
            l118.ClientTabTypeId = 37;
            l118.ClientToolbarTypeId = GenericBrowserNew;
            RuleExceptionHelpType = l118;
            ClientTabToolbarTypeLookup l119 = new ClientTabToolbarTypeLookup();
            l119.Id = RuleExceptionSave;
            l119.Value = "RuleExceptionSave";
            l119.Description = "";
            l119.ClientTabTypeId = 37;
            l119.ClientToolbarTypeId = 3;
            RuleExceptionSaveType = l119;
            ClientTabToolbarTypeLookup l120 = new ClientTabToolbarTypeLookup();
            l120.Id = RuleExceptionCloseTab;
            l120.Value = "RuleExceptionCloseTab";
            l120.Description = "";
            l120.ClientTabTypeId = 37;
            l120.ClientToolbarTypeId = 6;
            RuleExceptionCloseTabType = l120;
            ClientTabToolbarTypeLookup l121 = new ClientTabToolbarTypeLookup();
            l121.Id = OutboundRulesRunWizard;
            l121.Value = "OutboundRulesRunWizard";
            l121.Description = "";
            l121.ClientTabTypeId = 5;
            l121.ClientToolbarTypeId = GenericBrowserSaveAll;
            OutboundRulesRunWizardType = l121;
            ClientTabToolbarTypeLookup l122 = new ClientTabToolbarTypeLookup();
            l122.Id = CustomReportHelp;
            l122.Value = "CustomReportHelp";
            l122.Description = "";
            l122.ClientTabTypeId = ContactsBrowserHelp;
            l122.ClientToolbarTypeId = GenericBrowserNew;
            CustomReportHelpType = l122;
            ClientTabToolbarTypeLookup l123 = new ClientTabToolbarTypeLookup();
            l123.Id = CustomReportSave;
            l123.Value = "CustomReportSave";
            l123.Description = "";
            l123.ClientTabTypeId = ContactsBrowserHelp;
            l123.ClientToolbarTypeId = 3;
            CustomReportSaveType = l123;
            ClientTabToolbarTypeLookup l124 = new ClientTabToolbarTypeLookup();
            l124.Id = CustomReportCloseTab;
            l124.Value = "CustomReportCloseTab";
            l124.Description = "";
            l124.ClientTabTypeId = ContactsBrowserHelp;
            l124.ClientToolbarTypeId = 6;
            CustomReportCloseTabType = l124;
            ClientTabToolbarTypeLookup l125 = new ClientTabToolbarTypeLookup();
            l125.Id = ReportArchiveHelp;
            l125.Value = "ReportArchiveHelp";
            l125.Description = "";
            l125.ClientTabTypeId = ContactsBrowserSaveAll;
            l125.ClientToolbarTypeId = GenericBrowserNew;
            ReportArchiveHelpType = l125;
            ClientTabToolbarTypeLookup l126 = new ClientTabToolbarTypeLookup();
            l126.Id = ReportArchiveSendNow;
            l126.Value = "ReportArchiveSendNow";
            l126.Description = "";
            l126.ClientTabTypeId = ContactsBrowserSaveAll;
            l126.ClientToolbarTypeId = PromptHelp;
            ReportArchiveSendNowType = l126;
            ClientTabToolbarTypeLookup l127 = new ClientTabToolbarTypeLookup();
            l127.Id = ReportArchiveDownload;
            l127.Value = "ReportArchiveDownload";
            l127.Description = "";
            l127.ClientTabTypeId = ContactsBrowserSaveAll;
            l127.ClientToolbarTypeId = ResponseLibraryCloseTab;
            ReportArchiveDownloadType = l127;
            ClientTabToolbarTypeLookup l128 = new ClientTabToolbarTypeLookup();
            l128.Id = ReportArchiveRefresh;
            l128.Value = "ReportArchiveRefresh";
            l128.Description = "";
            l128.ClientTabTypeId = ContactsBrowserSaveAll;
            l128.ClientToolbarTypeId = PromptSave;
            ReportArchiveRefreshType = l128;
            ClientTabToolbarTypeLookup l129 = new ClientTabToolbarTypeLookup();
            l129.Id = SupportCenterHelp;
            l129.Value = "SupportCenterHelp";
            l129.Description = "";
            l129.ClientTabTypeId = 40;
            l129.ClientToolbarTypeId = GenericBrowserNew;
            SupportCenterHelpType = l129;
            ClientTabToolbarTypeLookup l130 = new ClientTabToolbarTypeLookup();
            l130.Id = SupportCenterRefresh;
            l130.Value = "SupportCenterRefresh";
            l130.Description = "";
            l130.ClientTabTypeId = 40;
            l130.ClientToolbarTypeId = PromptSave;
            SupportCenterRefreshType = l130;
            ClientTabToolbarTypeLookup l131 = new ClientTabToolbarTypeLookup();
            l131.Id = SupportCenterNew;
            l131.Value = "SupportCenterNew";
            l131.Description = "";
            l131.ClientTabTypeId = 40;
            l131.ClientToolbarTypeId = 1;
            SupportCenterNewType = l131;
            ClientTabToolbarTypeLookup l132 = new ClientTabToolbarTypeLookup();
            l132.Id = SupportCenterOpen;
            l132.Value = "SupportCenterOpen";
            l132.Description = "";
            l132.ClientTabTypeId = 40;
            l132.ClientToolbarTypeId = 2;
            SupportCenterOpenType = l132;
            ClientTabToolbarTypeLookup l133 = new ClientTabToolbarTypeLookup();
            l133.Id = SupportCaseHelp;
            l133.Value = "SupportCaseHelp";
            l133.Description = "";
            l133.ClientTabTypeId = 41;
            l133.ClientToolbarTypeId = GenericBrowserNew;
            SupportCaseHelpType = l133;
            ClientTabToolbarTypeLookup l134 = new ClientTabToolbarTypeLookup();
            l134.Id = SupportCaseSave;
            l134.Value = "SupportCaseSave";
            l134.Description = "";
            l134.ClientTabTypeId = 41;
            l134.ClientToolbarTypeId = 3;
            SupportCaseSaveType = l134;
            ClientTabToolbarTypeLookup l135 = new ClientTabToolbarTypeLookup();
            l135.Id = SupportCaseCloseTab;
            l135.Value = "SupportCaseCloseTab";
            l135.Description = "";
            l135.ClientTabTypeId = 41;
            l135.ClientToolbarTypeId = 6;
            SupportCaseCloseTabType = l135;
            ClientTabToolbarTypeLookup l136 = new ClientTabToolbarTypeLookup();
            l136.Id = SupportCaseCloseCase;
            l136.Value = "SupportCaseCloseCase";
            l136.Description = "";
            l136.ClientTabTypeId = 41;
            l136.ClientToolbarTypeId = ResponseLibraryHelp;
            SupportCaseCloseCaseType = l136;
            ClientTabToolbarTypeLookup l137 = new ClientTabToolbarTypeLookup();
            l137.Id = ReportArchiveDelete;
            l137.Value = "ReportArchiveDelete";
            l137.Description = "";
            l137.ClientTabTypeId = ContactsBrowserSaveAll;
            l137.ClientToolbarTypeId = 5;
            ReportArchiveDeleteType = l137;
            ClientTabToolbarTypeLookup l138 = new ClientTabToolbarTypeLookup();
            l138.Id = ManageMailPrint;
            l138.Value = "ManageMailPrint";
            l138.Description = "";
            l138.ClientTabTypeId = ResponseLibrarySaveAs;
            // OutboundRuleSave stores 30, the toolbar id shared by every Print entry.
            l138.ClientToolbarTypeId = OutboundRuleSave;
            ManageMailPrintType = l138;
            ClientTabToolbarTypeLookup l139 = new ClientTabToolbarTypeLookup();
            l139.Id = GenericBrowserPrint;
            l139.Value = "GenericBrowserPrint";
            l139.Description = "";
            l139.ClientTabTypeId = GenericBrowserDelete;
            l139.ClientToolbarTypeId = OutboundRuleSave;
            GenericBrowserPrintType = l139;
            ClientTabToolbarTypeLookup l140 = new ClientTabToolbarTypeLookup();
            l140.Id = DoNotContactPrint;
            l140.Value = "DoNotContactPrint";
            l140.Description = "";
            l140.ClientTabTypeId = DataMappingCloseTab;
            l140.ClientToolbarTypeId = OutboundRuleSave;
            DoNotContactPrintType = l140;
            ClientTabToolbarTypeLookup l141 = new ClientTabToolbarTypeLookup();
            l141.Id = MessgePrint;
            l141.Value = "MessgePrint";
            l141.Description = "";
            l141.ClientTabTypeId = 1;
            l141.ClientToolbarTypeId = OutboundRuleSave;
            MessgePrintType = l141;
            ClientTabToolbarTypeLookup l142 = new ClientTabToolbarTypeLookup();
            l142.Id = ContactsBrowserClearContacts;
            l142.Value = "ContactsBrowserClearContacts";
            l142.Description = "";
            l142.ClientTabTypeId = 14;
            l142.ClientToolbarTypeId = OutboundRuleSaveAs;
            ContactsBrowserClearContactsType = l142;
            ClientTabToolbarTypeLookup l143 = new ClientTabToolbarTypeLookup();
            l143.Id = PartnerCenterHelp;
            l143.Value = "PartnerCenterHelp";
            l143.Description = "";
            l143.ClientTabTypeId = 42;
            l143.ClientToolbarTypeId = GenericBrowserNew;
            PartnerCenterHelpType = l143;
            ClientTabToolbarTypeLookup l144 = new ClientTabToolbarTypeLookup();
            l144.Id = PartnerCenterSave;
            l144.Value = "PartnerCenterSave";
            l144.Description = "";
            l144.ClientTabTypeId = 42;
            l144.ClientToolbarTypeId = 3;
            PartnerCenterSaveType = l144;
            ClientTabToolbarTypeLookup l145 = new ClientTabToolbarTypeLookup();
            l145.Id = ProvidersrHelp;
            l145.Value = "ProvidersrHelp";
            l145.Description = "";
            l145.ClientTabTypeId = 43;
            l145.ClientToolbarTypeId = GenericBrowserNew;
            ProvidersrHelpType = l145;
            ClientTabToolbarTypeLookup l146 = new ClientTabToolbarTypeLookup();
            l146.Id = TelroviaSecureHelp;
            l146.Value = "TelroviaSecureHelp";
            l146.Description = "";
            l146.ClientTabTypeId = AppointmentsBrowserHelp;
            l146.ClientToolbarTypeId = GenericBrowserNew;
            TelroviaSecureHelpType = l146;
            ClientTabToolbarTypeLookup l147 = new ClientTabToolbarTypeLookup();
            l147.Id = TelroviaSecureSave;
            l147.Value = "TelroviaSecureSave";
            l147.Description = "";
            l147.ClientTabTypeId = AppointmentsBrowserHelp;
            l147.ClientToolbarTypeId = 3;
            TelroviaSecureSaveType = l147;
            ClientTabToolbarTypeLookup l148 = new ClientTabToolbarTypeLookup();
            l148.Id = ReportView;
            l148.Value = "ReportView";
            l148.Description = "";
            l148.ClientTabTypeId = 8;
            // ReportView and ImportExportView both use the literal toolbar id 8.
            l148.ClientToolbarTypeId = 8;
            ReportViewType = l148;
            ClientTabToolbarTypeLookup l149 = new ClientTabToolbarTypeLookup();
            l149.Id = ReportDownload;
            l149.Value = "ReportDownload";
            l149.Description = "";
            l149.ClientTabTypeId = 8;
            l149.ClientToolbarTypeId = ResponseLibraryCloseTab;
            ReportDownloadType = l149;
            ClientTabToolbarTypeLookup l150 = new ClientTabToolbarTypeLookup();
            l150.Id = ImportExportImport;
            l150.Value = "ImportExportImport";
            l150.Description = "";
            l150.ClientTabTypeId = PromptHelp;
            l150.ClientToolbarTypeId = GenericBrowserDelete;
            ImportExportImportType = l150;
            ClientTabToolbarTypeLookup l151 = new ClientTabToolbarTypeLookup();
            l151.Id = ImportExportDownload;
            l151.Value = "ImportExportDownload";
            l151.Description = "";
            l151.ClientTabTypeId = PromptHelp;
            l151.ClientToolbarTypeId = ResponseLibraryCloseTab;
            ImportExportDownloadType = l151;
            ClientTabToolbarTypeLookup l152 = new ClientTabToolbarTypeLookup();
            l152.Id = TextAppNew;
            l152.Value = "TextAppNew";
            l152.Description = "";
            l152.ClientTabTypeId = ContactsBrowserDelete;
            l152.ClientToolbarTypeId = 1;
            TextAppNewType = l152;
            ClientTabToolbarTypeLookup l153 = new ClientTabToolbarTypeLookup();
            l153.Id = TextAppDelete;
            l153.Value = "TextAppDelete";
            l153.Description = "";
            l153.ClientTabTypeId = ContactsBrowserDelete;
            l153.ClientToolbarTypeId = 5;
            TextAppDeleteType = l153;
            ClientTabToolbarTypeLookup l154 = new ClientTabToolbarTypeLookup();
            l154.Id = TextAppTest;
            l154.Value = "TextAppTest";
            l154.Description = "";
            l154.ClientTabTypeId = ContactsBrowserDelete;
            l154.ClientToolbarTypeId = 9;
            TextAppTestType = l154;
            ClientTabToolbarTypeLookup l155 = new ClientTabToolbarTypeLookup();
            l155.Id = TextAppWiz;
            l155.Value = "TextAppWiz";
            l155.Description = "";
            l155.ClientTabTypeId = ContactsBrowserDelete;
            l155.ClientToolbarTypeId = GenericBrowserSaveAll;
            TextAppWizType = l155;
            ClientTabToolbarTypeLookup l156 = new ClientTabToolbarTypeLookup();
            l156.Id = TextAppEdit;
            l156.Value = "TextAppEdit";
            l156.Description = "";
            l156.ClientTabTypeId = ContactsBrowserDelete;
            l156.ClientToolbarTypeId = OutboundRuleCloseTab;
            TextAppEditType = l156;
            ClientTabToolbarTypeLookup l157 = new ClientTabToolbarTypeLookup();
            l157.Id = TelroviaSecureTest;
            l157.Value = "TelroviaSecureTest";
            l157.Description = "";
            l157.ClientTabTypeId = AppointmentsBrowserHelp;
            l157.ClientToolbarTypeId = 9;
            TelroviaSecureTestType = l157;
            ClientTabToolbarTypeLookup l158 = new ClientTabToolbarTypeLookup();
            l158.Id = ProvidersNew;
            l158.Value = "ProvidersNew";
            l158.Description = "";
            l158.ClientTabTypeId = 43;
            l158.ClientToolbarTypeId = 1;
            ProvidersNewType = l158;
            ClientTabToolbarTypeLookup l159 = new ClientTabToolbarTypeLookup();
            l159.Id = ProvidersSave;
            l159.Value = "ProvidersSave";
            l159.Description = "";
            l159.ClientTabTypeId = 43;
            l159.ClientToolbarTypeId = 3;
            ProvidersSaveType = l159;
            ClientTabToolbarTypeLookup l160 = new ClientTabToolbarTypeLookup();
            l160.Id = AppointmentsListHelp;
            l160.Value = "AppointmentsListHelp";
            l160.Description = "";
            l160.ClientTabTypeId = AppointmentsBrowserSaveAll;
            l160.ClientToolbarTypeId = GenericBrowserNew;
            AppointmentsListHelpType = l160;
            ClientTabToolbarTypeLookup l161 = new ClientTabToolbarTypeLookup();
            l161.Id = AppointmentsListRefresh;
            l161.Value = "AppointmentsListRefresh";
            l161.Description = "";
            l161.ClientTabTypeId = AppointmentsBrowserSaveAll;
            l161.ClientToolbarTypeId = PromptSave;
            AppointmentsListRefreshType = l161;
            ClientTabToolbarTypeLookup l162 = new ClientTabToolbarTypeLookup();
            l162.Id = WrittenMessagesPreview;
            l162.Value = "WrittenMessagesPreview";
            l162.Description = "";
            l162.ClientTabTypeId = ContactsBrowserNew;
            l162.ClientToolbarTypeId = OutboundRuleHelp;
            WrittenMessagesPreviewType = l162;
            ClientTabToolbarTypeLookup l163 = new ClientTabToolbarTypeLookup();
            l163.Id = PostcardSave;
            l163.Value = "PostcardSave";
            l163.Description = "";
            l163.ClientTabTypeId = ReportsHelp;
            l163.ClientToolbarTypeId = 3;
            PostcardSaveType = l163;
            ClientTabToolbarTypeLookup l164 = new ClientTabToolbarTypeLookup();
            l164.Id = PostcardHelp;
            l164.Value = "PostcardHelp";
            l164.Description = "";
            l164.ClientTabTypeId = ReportsHelp;
            l164.ClientToolbarTypeId = GenericBrowserNew;
            PostcardHelpType = l164;
            ClientTabToolbarTypeLookup l165 = new ClientTabToolbarTypeLookup();
            l165.Id = TextCardSave;
            l165.Value = "TextCardSave";
            l165.Description = "";
            l165.ClientTabTypeId = 47;
            l165.ClientToolbarTypeId = 3;
            TextCardSaveType = l165;
            ClientTabToolbarTypeLookup l166 = new ClientTabToolbarTypeLookup();
            l166.Id = TextCardHelp;
            l166.Value = "TextCardHelp";
            l166.Description = "";
            l166.ClientTabTypeId = 47;
            l166.ClientToolbarTypeId = GenericBrowserNew;
            TextCardHelpType = l166;
            ClientTabToolbarTypeLookup l167 = new ClientTabToolbarTypeLookup();
            l167.Id = TextCardPreview;
            l167.Value = "TextCardPreview";
            l167.Description = "";
            l167.ClientTabTypeId = 47;
            l167.ClientToolbarTypeId = OutboundRuleHelp;
            TextCardPreviewType = l167;
            ClientTabToolbarTypeLookup l168 = new ClientTabToolbarTypeLookup();
            l168.Id = TextCardTest;
            l168.Value = "TextCardTest";
            l168.Description = "";
            l168.ClientTabTypeId = 47;
            l168.ClientToolbarTypeId = 9;
            TextCardTestType = l168;
            ClientTabToolbarTypeLookup l169 = new ClientTabToolbarTypeLookup();
            l169.Id = CopyToTest;
            l169.Value = "CopyToTest";
            l169.Description = "";
            l169.ClientTabTypeId = 6;
            // ContactsBrowserNew stores 34 here as a toolbar id, while CopyToTest belongs to
            // screen 6, the Contact entries' screen.
            l169.ClientToolbarTypeId = ContactsBrowserNew;
            CopyToTestType = l169;
            ClientTabToolbarTypeLookup l170 = new ClientTabToolbarTypeLookup();
            l170.Id = ImportExportView;
            l170.Value = "ImportExportView";
            l170.Description = "";
            l170.ClientTabTypeId = PromptHelp;
            l170.ClientToolbarTypeId = 8;
            ImportExportViewType = l170;
            // The order of this array decides which entry wins when a lookup matches more than
            // one. Adding an action means adding a constant, a field, a block above and an entry
            // here; without the entry here, lookups by Id or key will not find it.
            ClientTabToolbarTypes = new ClientTabToolbarTypeLookup[] {
                    MessageSaveType,
                    MessageSaveAsType,
                    MessageCloseTabType,
                    MessagePropertiesType,
                    MessageTestType,
                    MessageHelpType,
                    DashboardHelpType,
                    MessageSaveAllType,
                    DashboardSaveAllType,
                    GenericBrowserNewType,
                    GenericBrowserOpenType,
                    GenericBrowserDeleteType,
                    GenericBrowserHelpType,
                    GenericBrowserSaveAllType,
                    PromptSaveType,
                    PromptSaveAsType,
                    PromptCloseTabType,
                    PromptHelpType,
                    PromptSaveAllType,
                    DataMappingSaveType,
                    DataMappingSaveAsType,
                    DataMappingCloseTabType,
                    DataMappingHelpType,
                    ResponseLibrarySaveType,
                    ResponseLibrarySaveAsType,
                    ResponseLibraryCloseTabType,
                    ResponseLibraryHelpType,
                    OutboundRuleSaveType,
                    OutboundRuleSaveAsType,
                    OutboundRuleCloseTabType,
                    OutboundRuleHelpType,
                    ContactsBrowserNewType,
                    ContactsBrowserOpenType,
                    ContactsBrowserDeleteType,
                    ContactsBrowserHelpType,
                    ContactsBrowserSaveAllType,
                    AppointmentsBrowserHelpType,
                    AppointmentsBrowserSaveAllType,
                    ReportsHelpType,
                    ReportsSaveAllType,
                    UserSettingsHelpType,
                    UserSettingsSaveAllType,
                    AccountSettingsHelpType,
                    AccountSettingsSaveAllType,
                    MsgBuilderDashboardHelpType,
                    MsgBuilderDashboardSaveAllType,
                    RulesDashboardHelpType,
                    RulesDashboardSaveAllType,
                    DataDashboardHelpType,
                    DataDashboardSaveAllType,
                    ContactSaveType,
                    ContactSaveAsType,
                    ContactCloseTabType,
                    ContactHelpType,
                    ContactSaveAllType,
                    AppointmentSaveType,
                    AppointmentSaveAsType,
                    AppointmentCloseTabType,
                    AppointmentHelpType,
                    AppointmentSaveAllType,
                    AccountSettingsSaveType,
                    ConfigurationDashboardHelpType,
                    ConfigurationDashboardSaveAllType,
                    ImportExportHelpType,
                    ImportExportSaveAllType,
                    CreditsHelpType,
                    CreditsSaveAllType,
                    CreditsSaveType,
                    UserSettingsSaveType,
                    GenericBrowserImportType,
                    GenericBrowserExportType,
                    GenericBrowserCopyType,
                    DashboardRunWizardType,
                    ReferralsHelpType,
                    DoNotContactHelpType,
                    DoNotContactDeleteType,
                    QueueStatusHelpType,
                    QueueStatusRefreshType,
                    QueueStatusCompleteType,
                    QueueStatusSendNowType,
                    ManageMailHelpType,
                    ManageMailDeleteType,
                    ManageMailPlayType,
                    ManageMailPauseType,
                    ManageMailRewindType,
                    ManageMailRefreshType,
                    PromptPlayType,
                    PromptPauseType,
                    PromptRewindType,
                    ReportSubscriptionSaveType,
                    ReportSubscriptionCloseTabType,
                    ReportSubscriptionHelpType,
                    ContactsBrowserEnqueueNowType,
                    GenericBrowserRefreshType,
                    GroupSaveType,
                    GroupCloseTabType,
                    GroupHelpType,
                    MailboxHelpType,
                    HelpViewExternalType,
                    ContactsBrowserRefreshType,
                    QueueStatusExportType,
                    ReportSubscriptionSendNowType,
                    AppointmentsBrowserRefreshType,
                    MessageRunWizardType,
                    WrittenMessageSaveType,
                    WrittenMessageSaveAsType,
                    WrittenMessageCloseTabType,
                    WrittenMessagePropertiesType,
                    WrittenMessageTestType,
                    WrittenMessageHelpType,
                    WrittenMessageSaveAllType,
                    WrittenMessageRunWizardType,
                    PortalConfigHelpType,
                    PortalConfigSaveType,
                    TextAppHelpType,
                    TextAppSaveType,
                    TextAppCloseTabType,
                    RuleExceptionHelpType,
                    RuleExceptionSaveType,
                    RuleExceptionCloseTabType,
                    OutboundRulesRunWizardType,
                    CustomReportHelpType,
                    CustomReportSaveType,
                    CustomReportCloseTabType,
                    ReportArchiveHelpType,
                    ReportArchiveSendNowType,
                    ReportArchiveDownloadType,
                    ReportArchiveRefreshType,
                    SupportCenterHelpType,
                    SupportCenterRefreshType,
                    SupportCenterNewType,
                    SupportCenterOpenType,
                    SupportCaseHelpType,
                    SupportCaseSaveType,
                    SupportCaseCloseTabType,
                    SupportCaseCloseCaseType,
                    ReportArchiveDeleteType,
                    ManageMailPrintType,
                    GenericBrowserPrintType,
                    DoNotContactPrintType,
                    MessgePrintType,
                    ContactsBrowserClearContactsType,
                    PartnerCenterHelpType,
                    PartnerCenterSaveType,
                    ProvidersrHelpType,
                    TelroviaSecureHelpType,
                    TelroviaSecureSaveType,
                    ReportViewType,
                    ReportDownloadType,
                    ImportExportImportType,
                    ImportExportDownloadType,
                    TextAppNewType,
                    TextAppDeleteType,
                    TextAppTestType,
                    TextAppWizType,
                    TextAppEditType,
                    TelroviaSecureTestType,
                    ProvidersNewType,
                    ProvidersSaveType,
                    AppointmentsListHelpType,
                    AppointmentsListRefreshType,
                    WrittenMessagesPreviewType,
                    PostcardSaveType,
                    PostcardHelpType,
                    TextCardSaveType,
                    TextCardHelpType,
                    TextCardPreviewType,
                    TextCardTestType,
                    CopyToTestType,
                    ImportExportViewType};
        }
    }
}
