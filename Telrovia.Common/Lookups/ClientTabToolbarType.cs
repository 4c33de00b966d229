/*
 * Maps numeric ids to fixed pairings of a client screen (a ClientTabType id) and a toolbar button
 * (a ClientToolbarType id), each held in a ClientTabToolbarTypeLookup record. Each pairing exists
 * three ways: an int constant for compile-time use, a static readonly record field, and a slot in
 * the ClientTabToolbarTypes array. The static constructor builds every record from its constant
 * and then gathers them into that array. GetLookup scans the array with FirstOrDefault, by Id or
 * by exact Value string. GetValue, GetId and GetDescription wrap it and return string.Empty or 0
 * instead of null when nothing matches.
 */
namespace Telrovia.Common.Lookups {
    using System.Linq;
    
    
    /// <summary>
    /// The class is static, so it has no instances and all state is type-level. The constants run
    /// upward from 1 to 204 in declaration order but skip some numbers, for example 5, 14, 37 and
    /// 40 to 43. No record carries a skipped id, so GetLookup returns null for it and GetValue
    /// returns string.Empty. Reading a constant alone does not run the static constructor, because
    /// constants are compiled into the caller. The first read of a record field, the array or any
    /// method here does run it.
    /// </summary>
    public static class ClientTabToolbarType {
        
        /// <summary>
        /// Id 1 is the lowest in use, so 0 is free to act as GetId's not-found result. Because this
        /// is a const, other assemblies compile the literal 1 into their own code. Renumbering it
        /// affects an already-built caller only after that caller is rebuilt.
        /// </summary>
        public const int MessageSave = 1;
        
        /// <summary>
        /// Assigned once in the static constructor, with ClientTabType.Message as its screen and
        /// ClientToolbarType.Save as its button. The readonly modifier means code outside the
        /// static constructor cannot point this field at a different record.
        /// </summary>
        public static readonly ClientTabToolbarTypeLookup MessageSaveType;
        
        /// <summary>
        /// Id 2 on the Message screen. GetLookup(2) and GetLookup("MessageSaveAs") both return
        /// MessageSaveAsType, whose ClientToolbarTypeId is ClientToolbarType.SaveAs.
        /// </summary>
        public const int MessageSaveAs = 2;
        
        public static readonly ClientTabToolbarTypeLookup MessageSaveAsType;
        
        /// <summary>
        /// Id 3; its record pairs the Message screen with ClientToolbarType.CloseTab. The same
        /// button is paired with other screens under other ids, such as 19 for Prompt and 24 for
        /// DataMapping.
        /// </summary>
        public const int MessageCloseTab = 3;
        
        public static readonly ClientTabToolbarTypeLookup MessageCloseTabType;
        
        /// <summary>
        /// Id 4 is followed by 6, so no constant or record uses 5. GetValue(5) and
        /// GetDescription(5) return string.Empty, and GetLookup(5) returns null.
        /// </summary>
        public const int MessageProperties = 4;
        
        public static readonly ClientTabToolbarTypeLookup MessagePropertiesType;
        
        /// <summary>
        /// Id 6, after the unused 5, pairs the Message screen with ClientToolbarType.Test. The Test
        /// button recurs on other screens at 142, 188, 191 and 202, each with its own id.
        /// </summary>
        public const int MessageTest = 6;

        public static readonly ClientTabToolbarTypeLookup MessageTestType;
        
        /// <summary>
        /// Id 7 pairs the Message screen with ClientToolbarType.Help. Nearly every screen has its
        /// own Help id, so resolving a Help click needs the screen as well as the button.
        /// </summary>
        public const int MessageHelp = 7;

        public static readonly ClientTabToolbarTypeLookup MessageHelpType;
        
        /// <summary>
        /// Id 8 sits between Message entries but its record uses ClientTabType.Dashboard. Ids are
        /// therefore not grouped by screen, so code that needs a screen's buttons must filter on
        /// ClientTabTypeId rather than on an Id range.
        /// </summary>
        public const int DashboardHelp = 8;

        public static readonly ClientTabToolbarTypeLookup DashboardHelpType;
        
        /// <summary>
        /// Id 9 is back on the Message screen. That screen's entries also appear at 137
        /// (MessageRunWizard) and 174 (MessgePrint), far from the first block.
        /// </summary>
        public const int MessageSaveAll = 9;

        public static readonly ClientTabToolbarTypeLookup MessageSaveAllType;
        
        /// <summary>
        /// Id 10 pairs ClientTabType.Dashboard with ClientToolbarType.SaveAll. The Dashboard
        /// screen's other ids are 8 and 88.
        /// </summary>
        public const int DashboardSaveAll = 10;

        public static readonly ClientTabToolbarTypeLookup DashboardSaveAllType;
        
        /// <summary>
        /// Id 11 starts the GenericBrowser entries. That screen's ids are 11, 12, 13, 15, 16, 85,
        /// 86, 87, 122 and 172, all with ClientTabType.GenericBrowser in their records.
        /// </summary>
        public const int GenericBrowserNew = 11;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserNewType;
        
        /// <summary>
        /// Id 12 pairs ClientTabType.GenericBrowser with ClientToolbarType.Open. The same button
        /// recurs for the contacts browser at 35 and the support center at 165.
        /// </summary>
        public const int GenericBrowserOpen = 12;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserOpenType;
        
        /// <summary>
        /// Id 13 is followed by 15, leaving 14 without a constant or record. A lookup for 14 finds
        /// nothing and yields null, an empty string or 0 depending on the method.
        /// </summary>
        public const int GenericBrowserDelete = 13;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserDeleteType;
        
        /// <summary>
        /// Id 15, after the unused 14, pairs the GenericBrowser screen with ClientToolbarType.Help.
        /// </summary>
        public const int GenericBrowserHelp = 15;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserHelpType;
        
        /// <summary>
        /// Id 16 pairs the GenericBrowser screen with ClientToolbarType.SaveAll. The same button is
        /// paired with many screens, each through a separate id.
        /// </summary>
        public const int GenericBrowserSaveAll = 16;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserSaveAllType;
        
        /// <summary>
        /// Id 17 starts the Prompt entries at 17 to 21. The Prompt screen gets three more at 106 to
        /// 108 for Play, Pause and Rewind.
        /// </summary>
        public const int PromptSave = 17;

        public static readonly ClientTabToolbarTypeLookup PromptSaveType;
        
        /// <summary>
        /// Id 18 pairs ClientTabType.Prompt with ClientToolbarType.SaveAs.
        /// </summary>
        public const int PromptSaveAs = 18;

        public static readonly ClientTabToolbarTypeLookup PromptSaveAsType;
        
        /// <summary>
        /// Id 19 pairs ClientTabType.Prompt with ClientToolbarType.CloseTab.
        /// </summary>
        public const int PromptCloseTab = 19;

        public static readonly ClientTabToolbarTypeLookup PromptCloseTabType;
        
        /// <summary>
        /// Id 20 pairs ClientTabType.Prompt with ClientToolbarType.Help. For example,
        /// GetId("PromptHelp") returns 20 and GetValue(20) returns "PromptHelp".
        /// </summary>
        public const int PromptHelp = 20;

        public static readonly ClientTabToolbarTypeLookup PromptHelpType;
        
        /// <summary>
        /// Id 21 pairs ClientTabType.Prompt with ClientToolbarType.SaveAll and ends the first
        /// Prompt block.
        /// </summary>
        public const int PromptSaveAll = 21;

        public static readonly ClientTabToolbarTypeLookup PromptSaveAllType;
        
        /// <summary>
        /// Id 22 starts the DataMapping entries at 22 to 25: Save, SaveAs, CloseTab and Help, all
        /// with ClientTabType.DataMapping.
        /// </summary>
        public const int DataMappingSave = 22;

        public static readonly ClientTabToolbarTypeLookup DataMappingSaveType;
        
        /// <summary>
        /// Id 23 pairs ClientTabType.DataMapping with ClientToolbarType.SaveAs.
        /// </summary>
        public const int DataMappingSaveAs = 23;

        public static readonly ClientTabToolbarTypeLookup DataMappingSaveAsType;
        
        /// <summary>
        /// Id 24 pairs ClientTabType.DataMapping with ClientToolbarType.CloseTab.
        /// </summary>
        public const int DataMappingCloseTab = 24;

        public static readonly ClientTabToolbarTypeLookup DataMappingCloseTabType;
        
        /// <summary>
        /// Id 25 pairs ClientTabType.DataMapping with ClientToolbarType.Help and ends that screen's
        /// ids.
        /// </summary>
        public const int DataMappingHelp = 25;

        public static readonly ClientTabToolbarTypeLookup DataMappingHelpType;
        
        /// <summary>
        /// Id 26 starts the ResponseLibrary entries at 26 to 29, all with
        /// ClientTabType.ResponseLibrary. They cover the same Save, SaveAs, CloseTab and Help
        /// buttons as the DataMapping block.
        /// </summary>
        public const int ResponseLibrarySave = 26;

        public static readonly ClientTabToolbarTypeLookup ResponseLibrarySaveType;
        
        /// <summary>
        /// Id 27 pairs ClientTabType.ResponseLibrary with ClientToolbarType.SaveAs.
        /// </summary>
        public const int ResponseLibrarySaveAs = 27;

        public static readonly ClientTabToolbarTypeLookup ResponseLibrarySaveAsType;
        
        /// <summary>
        /// Id 28 pairs ClientTabType.ResponseLibrary with ClientToolbarType.CloseTab.
        /// </summary>
        public const int ResponseLibraryCloseTab = 28;

        public static readonly ClientTabToolbarTypeLookup ResponseLibraryCloseTabType;
        
        /// <summary>
        /// Id 29 pairs ClientTabType.ResponseLibrary with ClientToolbarType.Help.
        /// </summary>
        public const int ResponseLibraryHelp = 29;

        public static readonly ClientTabToolbarTypeLookup ResponseLibraryHelpType;
        
        /// <summary>
        /// Id 30 starts the OutboundRule entries at 30 to 33. Id 154 (OutboundRulesRunWizard) also
        /// uses ClientTabType.OutboundRule despite its different prefix.
        /// </summary>
        public const int OutboundRuleSave = 30;

        public static readonly ClientTabToolbarTypeLookup OutboundRuleSaveType;
        
        /// <summary>
        /// Id 31 pairs ClientTabType.OutboundRule with ClientToolbarType.SaveAs.
        /// </summary>
        public const int OutboundRuleSaveAs = 31;

        public static readonly ClientTabToolbarTypeLookup OutboundRuleSaveAsType;
        
        /// <summary>
        /// Id 32 pairs ClientTabType.OutboundRule with ClientToolbarType.CloseTab.
        /// </summary>
        public const int OutboundRuleCloseTab = 32;

        public static readonly ClientTabToolbarTypeLookup OutboundRuleCloseTabType;
        
        /// <summary>
        /// Id 33 pairs ClientTabType.OutboundRule with ClientToolbarType.Help.
        /// </summary>
        public const int OutboundRuleHelp = 33;

        public static readonly ClientTabToolbarTypeLookup OutboundRuleHelpType;
        
        /// <summary>
        /// Id 34 starts the ContactsBrowser entries. That screen's ids are 34, 35, 36, 38, 39, 112,
        /// 132 and 175; 37 is unused.
        /// </summary>
        public const int ContactsBrowserNew = 34;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserNewType;
        
        /// <summary>
        /// Id 35 pairs ClientTabType.ContactsBrowser with ClientToolbarType.Open.
        /// </summary>
        public const int ContactsBrowserOpen = 35;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserOpenType;
        
        /// <summary>
        /// Id 36 is followed by 38, so 37 has no record and a lookup for it finds nothing.
        /// </summary>
        public const int ContactsBrowserDelete = 36;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserDeleteType;
        
        /// <summary>
        /// Id 38, after the unused 37, pairs ClientTabType.ContactsBrowser with
        /// ClientToolbarType.Help.
        /// </summary>
        public const int ContactsBrowserHelp = 38;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserHelpType;
        
        /// <summary>
        /// Id 39 pairs ClientTabType.ContactsBrowser with ClientToolbarType.SaveAll. The next id in
        /// use is 44, so 40 to 43 have no records.
        /// </summary>
        public const int ContactsBrowserSaveAll = 39;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserSaveAllType;
        
        /// <summary>
        /// Id 44, after the unused 40 to 43, starts the AppointmentsBrowser entries at 44, 45 and
        /// 136. These are a different screen from AppointmentsList at 194 and 195 and from
        /// Appointment at 66 to 70.
        /// </summary>
        public const int AppointmentsBrowserHelp = 44;

        public static readonly ClientTabToolbarTypeLookup AppointmentsBrowserHelpType;
        
        /// <summary>
        /// Id 45 pairs ClientTabType.AppointmentsBrowser with ClientToolbarType.SaveAll.
        /// </summary>
        public const int AppointmentsBrowserSaveAll = 45;

        public static readonly ClientTabToolbarTypeLookup AppointmentsBrowserSaveAllType;
        
        /// <summary>
        /// Id 46 uses ClientTabType.Report, without the trailing s of the constant's name. The
        /// Report screen's ids are 46, 48, 182 and 183, and 47 is unused.
        /// </summary>
        public const int ReportsHelp = 46;

        public static readonly ClientTabToolbarTypeLookup ReportsHelpType;
        
        /// <summary>
        /// Id 48, after the unused 47, pairs ClientTabType.Report with ClientToolbarType.SaveAll.
        /// </summary>
        public const int ReportsSaveAll = 48;

        public static readonly ClientTabToolbarTypeLookup ReportsSaveAllType;
        
        /// <summary>
        /// Id 49 uses ClientTabType.ConfigUserSettings, so a search by screen must use that name
        /// rather than the UserSettings prefix. That screen's ids are 49, 51 and 83, and 50 is
        /// unused.
        /// </summary>
        public const int UserSettingsHelp = 49;

        public static readonly ClientTabToolbarTypeLookup UserSettingsHelpType;
        
        /// <summary>
        /// Id 51, after the unused 50, pairs ClientTabType.ConfigUserSettings with
        /// ClientToolbarType.SaveAll.
        /// </summary>
        public const int UserSettingsSaveAll = 51;

        public static readonly ClientTabToolbarTypeLookup UserSettingsSaveAllType;
        
        /// <summary>
        /// Id 52 uses ClientTabType.ConfigAccountSettings. That screen's ids are 52, 54 and 71, and
        /// 53 is unused.
        /// </summary>
        public const int AccountSettingsHelp = 52;

        public static readonly ClientTabToolbarTypeLookup AccountSettingsHelpType;
        
        /// <summary>
        /// Id 54, after the unused 53, pairs ClientTabType.ConfigAccountSettings with
        /// ClientToolbarType.SaveAll.
        /// </summary>
        public const int AccountSettingsSaveAll = 54;

        public static readonly ClientTabToolbarTypeLookup AccountSettingsSaveAllType;
        
        /// <summary>
        /// Id 55 uses ClientTabType.MessageBuilderDashboard; the Msg prefix appears only in the
        /// constant and Value. GetId("MsgBuilderDashboardHelp") returns 55, while
        /// GetId("MessageBuilderDashboardHelp") returns 0.
        /// </summary>
        public const int MsgBuilderDashboardHelp = 55;

        public static readonly ClientTabToolbarTypeLookup MsgBuilderDashboardHelpType;
        
        /// <summary>
        /// Id 56 pairs ClientTabType.MessageBuilderDashboard with ClientToolbarType.SaveAll.
        /// </summary>
        public const int MsgBuilderDashboardSaveAll = 56;

        public static readonly ClientTabToolbarTypeLookup MsgBuilderDashboardSaveAllType;
        
        /// <summary>
        /// Id 57 starts the RulesDashboard pair at 57 and 58, both with
        /// ClientTabType.RulesDashboard.
        /// </summary>
        public const int RulesDashboardHelp = 57;

        public static readonly ClientTabToolbarTypeLookup RulesDashboardHelpType;
        
        /// <summary>
        /// Id 58 pairs ClientTabType.RulesDashboard with ClientToolbarType.SaveAll.
        /// </summary>
        public const int RulesDashboardSaveAll = 58;

        public static readonly ClientTabToolbarTypeLookup RulesDashboardSaveAllType;
        
        /// <summary>
        /// Id 59 starts the DataDashboard pair at 59 and 60, both with ClientTabType.DataDashboard.
        /// </summary>
        public const int DataDashboardHelp = 59;

        public static readonly ClientTabToolbarTypeLookup DataDashboardHelpType;
        
        /// <summary>
        /// Id 60 pairs ClientTabType.DataDashboard with ClientToolbarType.SaveAll.
        /// </summary>
        public const int DataDashboardSaveAll = 60;

        public static readonly ClientTabToolbarTypeLookup DataDashboardSaveAllType;
        
        /// <summary>
        /// Id 61 starts the Contact entries at 61 to 65. CopyToTest at 203 also uses
        /// ClientTabType.Contact even though its name has no Contact prefix.
        /// </summary>
        public const int ContactSave = 61;

        public static readonly ClientTabToolbarTypeLookup ContactSaveType;
        
        /// <summary>
        /// Id 62 pairs ClientTabType.Contact with ClientToolbarType.SaveAs.
        /// </summary>
        public const int ContactSaveAs = 62;

        public static readonly ClientTabToolbarTypeLookup ContactSaveAsType;
        
        /// <summary>
        /// Id 63 pairs ClientTabType.Contact with ClientToolbarType.CloseTab.
        /// </summary>
        public const int ContactCloseTab = 63;

        public static readonly ClientTabToolbarTypeLookup ContactCloseTabType;
        
        /// <summary>
        /// Id 64 pairs ClientTabType.Contact with ClientToolbarType.Help.
        /// </summary>
        public const int ContactHelp = 64;

        public static readonly ClientTabToolbarTypeLookup ContactHelpType;
        
        /// <summary>
        /// Id 65 pairs ClientTabType.Contact with ClientToolbarType.SaveAll.
        /// </summary>
        public const int ContactSaveAll = 65;

        public static readonly ClientTabToolbarTypeLookup ContactSaveAllType;
        
        /// <summary>
        /// Id 66 starts the Appointment entries at 66 to 70. They cover the single-item screen's
        /// Save, SaveAs, CloseTab, Help and SaveAll buttons.
        /// </summary>
        public const int AppointmentSave = 66;

        public static readonly ClientTabToolbarTypeLookup AppointmentSaveType;
        
        /// <summary>
        /// Id 67 pairs ClientTabType.Appointment with ClientToolbarType.SaveAs.
        /// </summary>
        public const int AppointmentSaveAs = 67;

        public static readonly ClientTabToolbarTypeLookup AppointmentSaveAsType;
        
        /// <summary>
        /// Id 68 pairs ClientTabType.Appointment with ClientToolbarType.CloseTab.
        /// </summary>
        public const int AppointmentCloseTab = 68;

        public static readonly ClientTabToolbarTypeLookup AppointmentCloseTabType;
        
        /// <summary>
        /// Id 69 pairs ClientTabType.Appointment with ClientToolbarType.Help.
        /// </summary>
        public const int AppointmentHelp = 69;

        public static readonly ClientTabToolbarTypeLookup AppointmentHelpType;
        
        /// <summary>
        /// Id 70 pairs ClientTabType.Appointment with ClientToolbarType.SaveAll.
        /// </summary>
        public const int AppointmentSaveAll = 70;

        public static readonly ClientTabToolbarTypeLookup AppointmentSaveAllType;
        
        /// <summary>
        /// Id 71 joins the account settings screen's entries at 52 and 54 under
        /// ClientTabType.ConfigAccountSettings. The next id in use is 76, so 72 to 75 have no
        /// records.
        /// </summary>
        public const int AccountSettingsSave = 71;

        public static readonly ClientTabToolbarTypeLookup AccountSettingsSaveType;
        
        /// <summary>
        /// Id 76, after the unused 72 to 75, pairs ClientTabType.ConfigurationDashboard with
        /// ClientToolbarType.Help.
        /// </summary>
        public const int ConfigurationDashboardHelp = 76;

        public static readonly ClientTabToolbarTypeLookup ConfigurationDashboardHelpType;
        
        /// <summary>
        /// Id 77 pairs ClientTabType.ConfigurationDashboard with ClientToolbarType.SaveAll.
        /// </summary>
        public const int ConfigurationDashboardSaveAll = 77;

        public static readonly ClientTabToolbarTypeLookup ConfigurationDashboardSaveAllType;
        
        /// <summary>
        /// Id 78 starts the ImportExport entries. That screen's ids are 78, 79, 184, 185 and 204,
        /// all with ClientTabType.ImportExport.
        /// </summary>
        public const int ImportExportHelp = 78;

        public static readonly ClientTabToolbarTypeLookup ImportExportHelpType;
        
        /// <summary>
        /// Id 79 pairs ClientTabType.ImportExport with ClientToolbarType.SaveAll.
        /// </summary>
        public const int ImportExportSaveAll = 79;

        public static readonly ClientTabToolbarTypeLookup ImportExportSaveAllType;
        
        /// <summary>
        /// Id 80 starts the Credits entries at 80 to 82, all with ClientTabType.Credits.
        /// </summary>
        public const int CreditsHelp = 80;

        public static readonly ClientTabToolbarTypeLookup CreditsHelpType;
        
        /// <summary>
        /// Id 81 pairs ClientTabType.Credits with ClientToolbarType.SaveAll. It comes one id before
        /// CreditsSave, so id order does not follow the Save-then-SaveAll order of other screens.
        /// </summary>
        public const int CreditsSaveAll = 81;

        public static readonly ClientTabToolbarTypeLookup CreditsSaveAllType;
        
        /// <summary>
        /// Id 82 pairs ClientTabType.Credits with ClientToolbarType.Save.
        /// </summary>
        public const int CreditsSave = 82;

        public static readonly ClientTabToolbarTypeLookup CreditsSaveType;
        
        /// <summary>
        /// Id 83 adds Save to the ConfigUserSettings screen, joining 49 and 51. The next id in use
        /// is 85, leaving 84 unused.
        /// </summary>
        public const int UserSettingsSave = 83;

        public static readonly ClientTabToolbarTypeLookup UserSettingsSaveType;
        
        /// <summary>
        /// Id 85, after the unused 84, pairs ClientTabType.GenericBrowser with
        /// ClientToolbarType.Import.
        /// </summary>
        public const int GenericBrowserImport = 85;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserImportType;
        
        /// <summary>
        /// Id 86 pairs ClientTabType.GenericBrowser with ClientToolbarType.Export. Export recurs on
        /// the QueueStatus screen at 133.
        /// </summary>
        public const int GenericBrowserExport = 86;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserExportType;
        
        /// <summary>
        /// Id 87 pairs ClientTabType.GenericBrowser with ClientToolbarType.Copy.
        /// </summary>
        public const int GenericBrowserCopy = 87;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserCopyType;
        
        /// <summary>
        /// Id 88 pairs ClientTabType.Dashboard with ClientToolbarType.RunWizard. The next id in use
        /// is 90, so 89 is unused.
        /// </summary>
        public const int DashboardRunWizard = 88;

        public static readonly ClientTabToolbarTypeLookup DashboardRunWizardType;
        
        /// <summary>
        /// Id 90 uses ClientTabType.AccountReferrals, a name that differs from the Referrals
        /// prefix. It is that screen's only entry here.
        /// </summary>
        public const int ReferralsHelp = 90;

        public static readonly ClientTabToolbarTypeLookup ReferralsHelpType;
        
        /// <summary>
        /// Id 91 uses ClientTabType.DoNotContactList. That screen's ids are 91, 92 and 173.
        /// </summary>
        public const int DoNotContactHelp = 91;

        public static readonly ClientTabToolbarTypeLookup DoNotContactHelpType;
        
        /// <summary>
        /// Id 92 pairs ClientTabType.DoNotContactList with ClientToolbarType.Delete.
        /// </summary>
        public const int DoNotContactDelete = 92;

        public static readonly ClientTabToolbarTypeLookup DoNotContactDeleteType;
        
        /// <summary>
        /// Id 93 starts the QueueStatus entries at 93, 95, 96, 98 and 133; 94 and 97 are unused.
        /// </summary>
        public const int QueueStatusHelp = 93;

        public static readonly ClientTabToolbarTypeLookup QueueStatusHelpType;
        
        /// <summary>
        /// Id 95, after the unused 94, pairs ClientTabType.QueueStatus with
        /// ClientToolbarType.Refresh.
        /// </summary>
        public const int QueueStatusRefresh = 95;

        public static readonly ClientTabToolbarTypeLookup QueueStatusRefreshType;
        
        /// <summary>
        /// Id 96 pairs ClientTabType.QueueStatus with ClientToolbarType.Complete. It is the only
        /// record here that uses that button.
        /// </summary>
        public const int QueueStatusComplete = 96;

        public static readonly ClientTabToolbarTypeLookup QueueStatusCompleteType;
        
        /// <summary>
        /// Id 98, after the unused 97, pairs ClientTabType.QueueStatus with
        /// ClientToolbarType.SendNow. SendNow recurs at 134 and 159.
        /// </summary>
        public const int QueueStatusSendNow = 98;

        public static readonly ClientTabToolbarTypeLookup QueueStatusSendNowType;
        
        /// <summary>
        /// Id 100, after the unused 99, starts the ManageMail entries at 100 to 105 and 171, all
        /// with ClientTabType.ManageMail.
        /// </summary>
        public const int ManageMailHelp = 100;

        public static readonly ClientTabToolbarTypeLookup ManageMailHelpType;
        
        /// <summary>
        /// Id 101 pairs ClientTabType.ManageMail with ClientToolbarType.Delete.
        /// </summary>
        public const int ManageMailDelete = 101;

        public static readonly ClientTabToolbarTypeLookup ManageMailDeleteType;
        
        /// <summary>
        /// Id 102 pairs ClientTabType.ManageMail with ClientToolbarType.Play. The same button on
        /// the Prompt screen is the separate id 106.
        /// </summary>
        public const int ManageMailPlay = 102;

        public static readonly ClientTabToolbarTypeLookup ManageMailPlayType;
        
        /// <summary>
        /// Id 103 pairs ClientTabType.ManageMail with ClientToolbarType.Pause.
        /// </summary>
        public const int ManageMailPause = 103;

        public static readonly ClientTabToolbarTypeLookup ManageMailPauseType;
        
        /// <summary>
        /// Id 104 pairs ClientTabType.ManageMail with ClientToolbarType.Rewind.
        /// </summary>
        public const int ManageMailRewind = 104;

        public static readonly ClientTabToolbarTypeLookup ManageMailRewindType;
        
        /// <summary>
        /// Id 105 pairs ClientTabType.ManageMail with ClientToolbarType.Refresh.
        /// </summary>
        public const int ManageMailRefresh = 105;

        public static readonly ClientTabToolbarTypeLookup ManageMailRefreshType;
        
        /// <summary>
        /// Id 106 returns to the Prompt screen (ClientTabType.Prompt) with ClientToolbarType.Play.
        /// GetLookup(106) and GetLookup(102) therefore share a button id but differ in screen.
        /// </summary>
        public const int PromptPlay = 106;

        public static readonly ClientTabToolbarTypeLookup PromptPlayType;
        
        /// <summary>
        /// Id 107 pairs ClientTabType.Prompt with ClientToolbarType.Pause.
        /// </summary>
        public const int PromptPause = 107;

        public static readonly ClientTabToolbarTypeLookup PromptPauseType;
        
        /// <summary>
        /// Id 108 pairs ClientTabType.Prompt with ClientToolbarType.Rewind.
        /// </summary>
        public const int PromptRewind = 108;

        public static readonly ClientTabToolbarTypeLookup PromptRewindType;
        
        /// <summary>
        /// Id 109 starts the ReportSubscription entries at 109, 110, 111 and 134, all with
        /// ClientTabType.ReportSubscription.
        /// </summary>
        public const int ReportSubscriptionSave = 109;

        public static readonly ClientTabToolbarTypeLookup ReportSubscriptionSaveType;
        
        /// <summary>
        /// Id 110 pairs ClientTabType.ReportSubscription with ClientToolbarType.CloseTab.
        /// </summary>
        public const int ReportSubscriptionCloseTab = 110;

        public static readonly ClientTabToolbarTypeLookup ReportSubscriptionCloseTabType;
        
        /// <summary>
        /// Id 111 pairs ClientTabType.ReportSubscription with ClientToolbarType.Help.
        /// </summary>
        public const int ReportSubscriptionHelp = 111;

        public static readonly ClientTabToolbarTypeLookup ReportSubscriptionHelpType;
        
        /// <summary>
        /// Id 112 pairs ClientTabType.ContactsBrowser with ClientToolbarType.EnqueueNow. The next
        /// id in use is 122, so 113 to 121 have no records.
        /// </summary>
        public const int ContactsBrowserEnqueueNow = 112;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserEnqueueNowType;
        
        /// <summary>
        /// Id 122, after the unused 113 to 121, pairs ClientTabType.GenericBrowser with
        /// ClientToolbarType.Refresh.
        /// </summary>
        public const int GenericBrowserRefresh = 122;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserRefreshType;
        
        /// <summary>
        /// Id 123 starts the Group entries at 123 to 125, all with ClientTabType.Group.
        /// </summary>
        public const int GroupSave = 123;

        public static readonly ClientTabToolbarTypeLookup GroupSaveType;
        
        /// <summary>
        /// Id 124 pairs ClientTabType.Group with ClientToolbarType.CloseTab.
        /// </summary>
        public const int GroupCloseTab = 124;

        public static readonly ClientTabToolbarTypeLookup GroupCloseTabType;
        
        /// <summary>
        /// Id 125 pairs ClientTabType.Group with ClientToolbarType.Help. The next id in use is 128,
        /// leaving 126 and 127 unused.
        /// </summary>
        public const int GroupHelp = 125;

        public static readonly ClientTabToolbarTypeLookup GroupHelpType;
        
        /// <summary>
        /// Id 128 pairs ClientTabType.Mailbox with ClientToolbarType.Help and is that screen's only
        /// entry.
        /// </summary>
        public const int MailboxHelp = 128;

        public static readonly ClientTabToolbarTypeLookup MailboxHelpType;
        
        /// <summary>
        /// Id 129 uses ClientTabType.Help as the screen and ClientToolbarType.ViewExternal as the
        /// button, not the Help button. The next id in use is 132, so 130 and 131 are unused.
        /// </summary>
        public const int HelpViewExternal = 129;

        public static readonly ClientTabToolbarTypeLookup HelpViewExternalType;
        
        /// <summary>
        /// Id 132, after the unused 130 and 131, pairs ClientTabType.ContactsBrowser with
        /// ClientToolbarType.Refresh.
        /// </summary>
        public const int ContactsBrowserRefresh = 132;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserRefreshType;
        
        /// <summary>
        /// Id 133 pairs ClientTabType.QueueStatus with ClientToolbarType.Export.
        /// </summary>
        public const int QueueStatusExport = 133;

        public static readonly ClientTabToolbarTypeLookup QueueStatusExportType;
        
        /// <summary>
        /// Id 134 pairs ClientTabType.ReportSubscription with ClientToolbarType.SendNow. The next
        /// id in use is 136, so 135 is unused.
        /// </summary>
        public const int ReportSubscriptionSendNow = 134;

        public static readonly ClientTabToolbarTypeLookup ReportSubscriptionSendNowType;
        
        /// <summary>
        /// Id 136, after the unused 135, pairs ClientTabType.AppointmentsBrowser with
        /// ClientToolbarType.Refresh.
        /// </summary>
        public const int AppointmentsBrowserRefresh = 136;

        public static readonly ClientTabToolbarTypeLookup AppointmentsBrowserRefreshType;
        
        /// <summary>
        /// Id 137 adds RunWizard to the Message screen. The screen's other ids are 1 to 4, 6, 7, 9
        /// and 174.
        /// </summary>
        public const int MessageRunWizard = 137;

        public static readonly ClientTabToolbarTypeLookup MessageRunWizardType;
        
        /// <summary>
        /// Id 138 starts the WrittenMessage entries at 138 to 145. Id 196, named
        /// WrittenMessagesPreview, also uses ClientTabType.WrittenMessage.
        /// </summary>
        public const int WrittenMessageSave = 138;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageSaveType;
        
        /// <summary>
        /// Id 139 pairs ClientTabType.WrittenMessage with ClientToolbarType.SaveAs.
        /// </summary>
        public const int WrittenMessageSaveAs = 139;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageSaveAsType;
        
        /// <summary>
        /// Id 140 pairs ClientTabType.WrittenMessage with ClientToolbarType.CloseTab.
        /// </summary>
        public const int WrittenMessageCloseTab = 140;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageCloseTabType;
        
        /// <summary>
        /// Id 141 pairs ClientTabType.WrittenMessage with ClientToolbarType.Properties. Properties
        /// appears here and at 4 only.
        /// </summary>
        public const int WrittenMessageProperties = 141;

        public static readonly ClientTabToolbarTypeLookup WrittenMessagePropertiesType;
        
        /// <summary>
        /// Id 142 pairs ClientTabType.WrittenMessage with ClientToolbarType.Test.
        /// </summary>
        public const int WrittenMessageTest = 142;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageTestType;
        
        /// <summary>
        /// Id 143 pairs ClientTabType.WrittenMessage with ClientToolbarType.Help.
        /// </summary>
        public const int WrittenMessageHelp = 143;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageHelpType;
        
        /// <summary>
        /// Id 144 pairs ClientTabType.WrittenMessage with ClientToolbarType.SaveAll.
        /// </summary>
        public const int WrittenMessageSaveAll = 144;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageSaveAllType;
        
        /// <summary>
        /// Id 145 pairs ClientTabType.WrittenMessage with ClientToolbarType.RunWizard.
        /// </summary>
        public const int WrittenMessageRunWizard = 145;

        public static readonly ClientTabToolbarTypeLookup WrittenMessageRunWizardType;
        
        /// <summary>
        /// Id 146 uses ClientTabType.PortalConfiguration, which is longer than the PortalConfig
        /// prefix. That screen's ids are 146 and 147.
        /// </summary>
        public const int PortalConfigHelp = 146;

        public static readonly ClientTabToolbarTypeLookup PortalConfigHelpType;
        
        /// <summary>
        /// Id 147 pairs ClientTabType.PortalConfiguration with ClientToolbarType.Save.
        /// </summary>
        public const int PortalConfigSave = 147;

        public static readonly ClientTabToolbarTypeLookup PortalConfigSaveType;
        
        /// <summary>
        /// Id 148 uses ClientTabType.TextApplication. That screen's ids are 148 to 150 and 186 to
        /// 190.
        /// </summary>
        public const int TextAppHelp = 148;

        public static readonly ClientTabToolbarTypeLookup TextAppHelpType;
        
        /// <summary>
        /// Id 149 pairs ClientTabType.TextApplication with ClientToolbarType.Save.
        /// </summary>
        public const int TextAppSave = 149;

        public static readonly ClientTabToolbarTypeLookup TextAppSaveType;
        
        /// <summary>
        /// Id 150 pairs ClientTabType.TextApplication with ClientToolbarType.CloseTab.
        /// </summary>
        public const int TextAppCloseTab = 150;

        public static readonly ClientTabToolbarTypeLookup TextAppCloseTabType;
        
        /// <summary>
        /// Id 151 starts the RuleException entries at 151 to 153, all with
        /// ClientTabType.RuleException.
        /// </summary>
        public const int RuleExceptionHelp = 151;

        public static readonly ClientTabToolbarTypeLookup RuleExceptionHelpType;
        
        /// <summary>
        /// Id 152 pairs ClientTabType.RuleException with ClientToolbarType.Save.
        /// </summary>
        public const int RuleExceptionSave = 152;

        public static readonly ClientTabToolbarTypeLookup RuleExceptionSaveType;
        
        /// <summary>
        /// Id 153 pairs ClientTabType.RuleException with ClientToolbarType.CloseTab.
        /// </summary>
        public const int RuleExceptionCloseTab = 153;

        public static readonly ClientTabToolbarTypeLookup RuleExceptionCloseTabType;
        
        /// <summary>
        /// Id 154 uses ClientTabType.OutboundRule, the same screen as 30 to 33, with
        /// ClientToolbarType.RunWizard. Its Value is "OutboundRulesRunWizard", so lookup by string
        /// must include that s.
        /// </summary>
        public const int OutboundRulesRunWizard = 154;

        public static readonly ClientTabToolbarTypeLookup OutboundRulesRunWizardType;
        
        /// <summary>
        /// Id 155 starts the CustomReport entries at 155 to 157, all with
        /// ClientTabType.CustomReport.
        /// </summary>
        public const int CustomReportHelp = 155;

        public static readonly ClientTabToolbarTypeLookup CustomReportHelpType;
        
        /// <summary>
        /// Id 156 pairs ClientTabType.CustomReport with ClientToolbarType.Save.
        /// </summary>
        public const int CustomReportSave = 156;

        public static readonly ClientTabToolbarTypeLookup CustomReportSaveType;
        
        /// <summary>
        /// Id 157 pairs ClientTabType.CustomReport with ClientToolbarType.CloseTab.
        /// </summary>
        public const int CustomReportCloseTab = 157;

        public static readonly ClientTabToolbarTypeLookup CustomReportCloseTabType;
        
        /// <summary>
        /// Id 158 starts the ReportArchive entries at 158 to 161 and 170, all with
        /// ClientTabType.ReportArchive.
        /// </summary>
        public const int ReportArchiveHelp = 158;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveHelpType;
        
        /// <summary>
        /// Id 159 pairs ClientTabType.ReportArchive with ClientToolbarType.SendNow.
        /// </summary>
        public const int ReportArchiveSendNow = 159;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveSendNowType;
        
        /// <summary>
        /// Id 160 pairs ClientTabType.ReportArchive with ClientToolbarType.Download. Download
        /// recurs at 183 and 185.
        /// </summary>
        public const int ReportArchiveDownload = 160;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveDownloadType;
        
        /// <summary>
        /// Id 161 pairs ClientTabType.ReportArchive with ClientToolbarType.Refresh.
        /// </summary>
        public const int ReportArchiveRefresh = 161;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveRefreshType;
        
        /// <summary>
        /// Id 162 starts the SupportCenter entries at 162 to 165, all with
        /// ClientTabType.SupportCenter.
        /// </summary>
        public const int SupportCenterHelp = 162;

        public static readonly ClientTabToolbarTypeLookup SupportCenterHelpType;
        
        /// <summary>
        /// Id 163 pairs ClientTabType.SupportCenter with ClientToolbarType.Refresh.
        /// </summary>
        public const int SupportCenterRefresh = 163;

        public static readonly ClientTabToolbarTypeLookup SupportCenterRefreshType;
        
        /// <summary>
        /// Id 164 pairs ClientTabType.SupportCenter with ClientToolbarType.New.
        /// </summary>
        public const int SupportCenterNew = 164;

        public static readonly ClientTabToolbarTypeLookup SupportCenterNewType;
        
        /// <summary>
        /// Id 165 pairs ClientTabType.SupportCenter with ClientToolbarType.Open.
        /// </summary>
        public const int SupportCenterOpen = 165;

        public static readonly ClientTabToolbarTypeLookup SupportCenterOpenType;
        
        /// <summary>
        /// Id 166 starts the SupportCase entries at 166 to 169, a separate screen from
        /// SupportCenter.
        /// </summary>
        public const int SupportCaseHelp = 166;

        public static readonly ClientTabToolbarTypeLookup SupportCaseHelpType;
        
        /// <summary>
        /// Id 167 pairs ClientTabType.SupportCase with ClientToolbarType.Save.
        /// </summary>
        public const int SupportCaseSave = 167;

        public static readonly ClientTabToolbarTypeLookup SupportCaseSaveType;
        
        /// <summary>
        /// Id 168 pairs ClientTabType.SupportCase with ClientToolbarType.CloseTab. It is distinct
        /// from 169, which uses ClientToolbarType.CloseCase.
        /// </summary>
        public const int SupportCaseCloseTab = 168;

        public static readonly ClientTabToolbarTypeLookup SupportCaseCloseTabType;
        
        /// <summary>
        /// Id 169 pairs ClientTabType.SupportCase with ClientToolbarType.CloseCase, the only record
        /// here with that button.
        /// </summary>
        public const int SupportCaseCloseCase = 169;

        public static readonly ClientTabToolbarTypeLookup SupportCaseCloseCaseType;
        
        /// <summary>
        /// Id 170 adds Delete to the ReportArchive screen, joining 158 to 161.
        /// </summary>
        public const int ReportArchiveDelete = 170;

        public static readonly ClientTabToolbarTypeLookup ReportArchiveDeleteType;
        
        /// <summary>
        /// Id 171 starts a run of Print ids, 171 to 174, each on a different screen: ManageMail,
        /// GenericBrowser, DoNotContactList and Message.
        /// </summary>
        public const int ManageMailPrint = 171;

        public static readonly ClientTabToolbarTypeLookup ManageMailPrintType;
        
        /// <summary>
        /// Id 172 pairs ClientTabType.GenericBrowser with ClientToolbarType.Print.
        /// </summary>
        public const int GenericBrowserPrint = 172;

        public static readonly ClientTabToolbarTypeLookup GenericBrowserPrintType;
        
        /// <summary>
        /// Id 173 pairs ClientTabType.DoNotContactList with ClientToolbarType.Print.
        /// </summary>
        public const int DoNotContactPrint = 173;

        public static readonly ClientTabToolbarTypeLookup DoNotContactPrintType;
        
        /// <summary>
        /// Id 174 pairs ClientTabType.Message with ClientToolbarType.Print. Its Value is exactly
        /// "MessgePrint", so GetId("MessgePrint") returns 174 while GetId("MessagePrint") returns
        /// 0.
        /// </summary>
        public const int MessgePrint = 174;

        public static readonly ClientTabToolbarTypeLookup MessgePrintType;
        
        /// <summary>
        /// Id 175 pairs ClientTabType.ContactsBrowser with ClientToolbarType.ClearContacts, the
        /// only record here with that button.
        /// </summary>
        public const int ContactsBrowserClearContacts = 175;

        public static readonly ClientTabToolbarTypeLookup ContactsBrowserClearContactsType;
        
        /// <summary>
        /// Id 176 starts the PartnerCenter pair at 176 and 177, both with
        /// ClientTabType.PartnerCenter.
        /// </summary>
        public const int PartnerCenterHelp = 176;

        public static readonly ClientTabToolbarTypeLookup PartnerCenterHelpType;
        
        /// <summary>
        /// Id 177 pairs ClientTabType.PartnerCenter with ClientToolbarType.Save.
        /// </summary>
        public const int PartnerCenterSave = 177;

        public static readonly ClientTabToolbarTypeLookup PartnerCenterSaveType;
        
        /// <summary>
        /// Id 178 uses ClientTabType.Providers, the same screen as 192 and 193. Its Value is
        /// exactly "ProvidersrHelp". The next id in use is 180, so 179 is unused.
        /// </summary>
        public const int ProvidersrHelp = 178;

        public static readonly ClientTabToolbarTypeLookup ProvidersrHelpType;
        
        /// <summary>
        /// Id 180, after the unused 179, starts the TelroviaSecure entries at 180, 181 and 191.
        /// </summary>
        public const int TelroviaSecureHelp = 180;

        public static readonly ClientTabToolbarTypeLookup TelroviaSecureHelpType;
        
        /// <summary>
        /// Id 181 pairs ClientTabType.TelroviaSecure with ClientToolbarType.Save.
        /// </summary>
        public const int TelroviaSecureSave = 181;

        public static readonly ClientTabToolbarTypeLookup TelroviaSecureSaveType;
        
        /// <summary>
        /// Id 182 pairs ClientTabType.Report with ClientToolbarType.View, joining 46 and 48 on that
        /// screen.
        /// </summary>
        public const int ReportView = 182;

        public static readonly ClientTabToolbarTypeLookup ReportViewType;
        
        /// <summary>
        /// Id 183 pairs ClientTabType.Report with ClientToolbarType.Download.
        /// </summary>
        public const int ReportDownload = 183;

        public static readonly ClientTabToolbarTypeLookup ReportDownloadType;
        
        /// <summary>
        /// Id 184 pairs ClientTabType.ImportExport with ClientToolbarType.Import. GenericBrowser
        /// uses the same button under 85.
        /// </summary>
        public const int ImportExportImport = 184;

        public static readonly ClientTabToolbarTypeLookup ImportExportImportType;
        
        /// <summary>
        /// Id 185 pairs ClientTabType.ImportExport with ClientToolbarType.Download.
        /// </summary>
        public const int ImportExportDownload = 185;

        public static readonly ClientTabToolbarTypeLookup ImportExportDownloadType;
        
        /// <summary>
        /// Id 186 returns to ClientTabType.TextApplication for New. It is followed by Delete, Test,
        /// RunWizard and Edit at 187 to 190.
        /// </summary>
        public const int TextAppNew = 186;

        public static readonly ClientTabToolbarTypeLookup TextAppNewType;
        
        /// <summary>
        /// Id 187 pairs ClientTabType.TextApplication with ClientToolbarType.Delete.
        /// </summary>
        public const int TextAppDelete = 187;

        public static readonly ClientTabToolbarTypeLookup TextAppDeleteType;
        
        /// <summary>
        /// Id 188 pairs ClientTabType.TextApplication with ClientToolbarType.Test.
        /// </summary>
        public const int TextAppTest = 188;

        public static readonly ClientTabToolbarTypeLookup TextAppTestType;
        
        /// <summary>
        /// Id 189 uses ClientToolbarType.RunWizard even though its name ends in Wiz. Its Value is
        /// exactly "TextAppWiz", so GetId("TextAppRunWizard") returns 0.
        /// </summary>
        public const int TextAppWiz = 189;

        public static readonly ClientTabToolbarTypeLookup TextAppWizType;
        
        /// <summary>
        /// Id 190 pairs ClientTabType.TextApplication with ClientToolbarType.Edit, the only record
        /// here with that button.
        /// </summary>
        public const int TextAppEdit = 190;

        public static readonly ClientTabToolbarTypeLookup TextAppEditType;
        
        /// <summary>
        /// Id 191 pairs ClientTabType.TelroviaSecure with ClientToolbarType.Test.
        /// </summary>
        public const int TelroviaSecureTest = 191;

        public static readonly ClientTabToolbarTypeLookup TelroviaSecureTestType;
        
        /// <summary>
        /// Id 192 pairs ClientTabType.Providers with ClientToolbarType.New, on the same screen as
        /// 178.
        /// </summary>
        public const int ProvidersNew = 192;

        public static readonly ClientTabToolbarTypeLookup ProvidersNewType;
        
        /// <summary>
        /// Id 193 pairs ClientTabType.Providers with ClientToolbarType.Save.
        /// </summary>
        public const int ProvidersSave = 193;

        public static readonly ClientTabToolbarTypeLookup ProvidersSaveType;
        
        /// <summary>
        /// Id 194 uses ClientTabType.AppointmentsList, not AppointmentsBrowser. That screen's ids
        /// are 194 and 195.
        /// </summary>
        public const int AppointmentsListHelp = 194;

        public static readonly ClientTabToolbarTypeLookup AppointmentsListHelpType;
        
        /// <summary>
        /// Id 195 pairs ClientTabType.AppointmentsList with ClientToolbarType.Refresh.
        /// </summary>
        public const int AppointmentsListRefresh = 195;

        public static readonly ClientTabToolbarTypeLookup AppointmentsListRefreshType;
        
        /// <summary>
        /// Id 196 uses ClientTabType.WrittenMessage with ClientToolbarType.Preview. Its Value keeps
        /// the plural "WrittenMessagesPreview", unlike the WrittenMessage entries at 138 to 145.
        /// </summary>
        public const int WrittenMessagesPreview = 196;

        public static readonly ClientTabToolbarTypeLookup WrittenMessagesPreviewType;
        
        /// <summary>
        /// Id 197 starts the Postcard pair at 197 and 198, both with ClientTabType.Postcard.
        /// </summary>
        public const int PostcardSave = 197;

        public static readonly ClientTabToolbarTypeLookup PostcardSaveType;
        
        /// <summary>
        /// Id 198 pairs ClientTabType.Postcard with ClientToolbarType.Help.
        /// </summary>
        public const int PostcardHelp = 198;

        public static readonly ClientTabToolbarTypeLookup PostcardHelpType;
        
        /// <summary>
        /// Id 199 starts the TextCard entries at 199 to 202, all with ClientTabType.TextCard.
        /// </summary>
        public const int TextCardSave = 199;

        public static readonly ClientTabToolbarTypeLookup TextCardSaveType;
        
        /// <summary>
        /// Id 200 pairs ClientTabType.TextCard with ClientToolbarType.Help.
        /// </summary>
        public const int TextCardHelp = 200;

        public static readonly ClientTabToolbarTypeLookup TextCardHelpType;
        
        /// <summary>
        /// Id 201 pairs ClientTabType.TextCard with ClientToolbarType.Preview. Preview appears here
        /// and at 196.
        /// </summary>
        public const int TextCardPreview = 201;

        public static readonly ClientTabToolbarTypeLookup TextCardPreviewType;
        
        /// <summary>
        /// Id 202 pairs ClientTabType.TextCard with ClientToolbarType.Test.
        /// </summary>
        public const int TextCardTest = 202;

        public static readonly ClientTabToolbarTypeLookup TextCardTestType;
        
        /// <summary>
        /// Id 203 has no screen prefix in its name, but its record uses ClientTabType.Contact and
        /// ClientToolbarType.CopyToTest. A search for Contact buttons by name prefix would miss it.
        /// </summary>
        public const int CopyToTest = 203;

        public static readonly ClientTabToolbarTypeLookup CopyToTestType;
        
        /// <summary>
        /// Id 204 is the highest in use. GetLookup(205) or any larger id returns null, and GetValue
        /// returns string.Empty for it.
        /// </summary>
        public const int ImportExportView = 204;

        public static readonly ClientTabToolbarTypeLookup ImportExportViewType;
        
        /// <summary>
        /// This array is the only collection that GetLookup and the wrappers above search. A record
        /// field that is set in the static constructor but left out of this array is still readable
        /// through its field, yet every lookup by Id or Value misses it.
        /// </summary>
        public static readonly ClientTabToolbarTypeLookup[] ClientTabToolbarTypes;
        
        /// <summary>
        /// Maps an id to the record's Value, which for each entry built below is the constant's
        /// name. For example, GetValue(13) returns "GenericBrowserDelete". An id with no record,
        /// such as 0, 5 or 205, returns string.Empty.
        /// </summary>
        public static string GetValue(int id) {
            // Each call is a linear pass over the array. An id that is absent costs a full scan
            // before null comes back.
            ClientTabToolbarTypeLookup lookup = GetLookup(id);
            if (lookup != null) {
                return lookup.Value;
            }
            // An empty string stands for not found, so callers cannot tell an unknown id from a
            // record whose Value is empty. No record built below has an empty Value.
            return string.Empty;
        }
        
        /// <summary>
        /// The reverse of GetValue: GetId("PromptHelp") returns 20. Matching is exact and
        /// case-sensitive, so "prompthelp" or " PromptHelp" returns 0.
        /// </summary>
        public static int GetId(string value) {
            ClientTabToolbarTypeLookup lookup = GetLookup(value);
            if (lookup != null) {
                return lookup.Id;
            }
            // Zero works as the not-found result because no constant here uses it; ids start at 1.
            // A null argument also lands here, since no record's Value is null.
            return 0;
        }
        
        /// <summary>
        /// Resolves by Id and returns the record's Description. Every record built below sets
        /// Description to "". As constructed, then, this returns an empty string for known and
        /// unknown ids alike, and only the lookup path differs from the string overload.
        /// </summary>
        public static string GetDescription(int id) {
            ClientTabToolbarTypeLookup lookup = GetLookup(id);
            if (lookup != null) {
                return lookup.Description;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Resolves by Value with the same exact, case-sensitive match as GetId. A null or
        /// unmatched string returns string.Empty, as does a found record with its empty
        /// Description.
        /// </summary>
        public static string GetDescription(string value) {
            ClientTabToolbarTypeLookup lookup = GetLookup(value);
            if (lookup != null) {
                return lookup.Description;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// FirstOrDefault walks the array from index 0 and returns the first record whose Id
        /// matches, or null when none does. The constants are all distinct, so at most one record
        /// can match. A call made before ClientTabToolbarTypes is assigned would hand
        /// FirstOrDefault a null source, and it throws ArgumentNullException.
        /// </summary>
        public static ClientTabToolbarTypeLookup GetLookup(int id) {
            return ClientTabToolbarTypes.FirstOrDefault(l => l.Id == id);
        }
        
        /// <summary>
        /// Uses the string == operator, which compares ordinally and accepts null without throwing.
        /// A null value matches no record, since each record has a non-null Value, so the result is
        /// null. Because Value equals the constant's name, an odd spelling such as "MessgePrint"
        /// must be passed exactly as written.
        /// </summary>
        public static ClientTabToolbarTypeLookup GetLookup(string value) {
            return ClientTabToolbarTypes.FirstOrDefault(l => l.Value == value);
        }
        
        /// <summary>
        /// Each line creates one entry, sets its Id from the matching constant and its Value to
        /// the constant's name, and stores it in the matching field. ClientTabTypeId groups the
        /// entries by screen (a ClientTabType id), and ClientToolbarTypeId picks the button (a
        /// ClientToolbarType id). The array is built only after every field has been set; building
        /// it earlier would put null elements into it.
        /// </summary>
        static ClientTabToolbarType() {
            // The object initializer sets properties after the record is created. Id comes from
            // the constant, so renumbering the constant carries the new number into this record
            // without editing this line. Records are built in ascending Id order.
            MessageSaveType = new ClientTabToolbarTypeLookup { Id = MessageSave, Value = "MessageSave", Description = "", ClientTabTypeId = ClientTabType.Message, ClientToolbarTypeId = ClientToolbarType.Save };
            MessageSaveAsType = new ClientTabToolbarTypeLookup { Id = MessageSaveAs, Value = "MessageSaveAs", Description = "", ClientTabTypeId = ClientTabType.Message, ClientToolbarTypeId = ClientToolbarType.SaveAs };
            MessageCloseTabType = new ClientTabToolbarTypeLookup { Id = MessageCloseTab, Value = "MessageCloseTab", Description = "", ClientTabTypeId = ClientTabType.Message, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            MessagePropertiesType = new ClientTabToolbarTypeLookup { Id = MessageProperties, Value = "MessageProperties", Description = "", ClientTabTypeId = ClientTabType.Message, ClientToolbarTypeId = ClientToolbarType.Properties };
            // The Test button is paired with four other screens under separate ids: 142, 188, 191
            // and 202.
            MessageTestType = new ClientTabToolbarTypeLookup { Id = MessageTest, Value = "MessageTest", Description = "", ClientTabTypeId = ClientTabType.Message, ClientToolbarTypeId = ClientToolbarType.Test };
            MessageHelpType = new ClientTabToolbarTypeLookup { Id = MessageHelp, Value = "MessageHelp", Description = "", ClientTabTypeId = ClientTabType.Message, ClientToolbarTypeId = ClientToolbarType.Help };
            // This is the first record whose screen is not Message, though its id sits inside the
            // Message run.
            DashboardHelpType = new ClientTabToolbarTypeLookup { Id = DashboardHelp, Value = "DashboardHelp", Description = "", ClientTabTypeId = ClientTabType.Dashboard, ClientToolbarTypeId = ClientToolbarType.Help };
            MessageSaveAllType = new ClientTabToolbarTypeLookup { Id = MessageSaveAll, Value = "MessageSaveAll", Description = "", ClientTabTypeId = ClientTabType.Message, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            DashboardSaveAllType = new ClientTabToolbarTypeLookup { Id = DashboardSaveAll, Value = "DashboardSaveAll", Description = "", ClientTabTypeId = ClientTabType.Dashboard, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            // GenericBrowser records here share ClientTabType.GenericBrowser and differ only in
            // button: New, Open, Delete, Help and SaveAll at first, then Import, Export, Copy,
            // Refresh and Print further down.
            GenericBrowserNewType = new ClientTabToolbarTypeLookup { Id = GenericBrowserNew, Value = "GenericBrowserNew", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.New };
            GenericBrowserOpenType = new ClientTabToolbarTypeLookup { Id = GenericBrowserOpen, Value = "GenericBrowserOpen", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.Open };
            GenericBrowserDeleteType = new ClientTabToolbarTypeLookup { Id = GenericBrowserDelete, Value = "GenericBrowserDelete", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.Delete };
            GenericBrowserHelpType = new ClientTabToolbarTypeLookup { Id = GenericBrowserHelp, Value = "GenericBrowserHelp", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.Help };
            GenericBrowserSaveAllType = new ClientTabToolbarTypeLookup { Id = GenericBrowserSaveAll, Value = "GenericBrowserSaveAll", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            PromptSaveType = new ClientTabToolbarTypeLookup { Id = PromptSave, Value = "PromptSave", Description = "", ClientTabTypeId = ClientTabType.Prompt, ClientToolbarTypeId = ClientToolbarType.Save };
            PromptSaveAsType = new ClientTabToolbarTypeLookup { Id = PromptSaveAs, Value = "PromptSaveAs", Description = "", ClientTabTypeId = ClientTabType.Prompt, ClientToolbarTypeId = ClientToolbarType.SaveAs };
            PromptCloseTabType = new ClientTabToolbarTypeLookup { Id = PromptCloseTab, Value = "PromptCloseTab", Description = "", ClientTabTypeId = ClientTabType.Prompt, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            PromptHelpType = new ClientTabToolbarTypeLookup { Id = PromptHelp, Value = "PromptHelp", Description = "", ClientTabTypeId = ClientTabType.Prompt, ClientToolbarTypeId = ClientToolbarType.Help };
            PromptSaveAllType = new ClientTabToolbarTypeLookup { Id = PromptSaveAll, Value = "PromptSaveAll", Description = "", ClientTabTypeId = ClientTabType.Prompt, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            DataMappingSaveType = new ClientTabToolbarTypeLookup { Id = DataMappingSave, Value = "DataMappingSave", Description = "", ClientTabTypeId = ClientTabType.DataMapping, ClientToolbarTypeId = ClientToolbarType.Save };
            DataMappingSaveAsType = new ClientTabToolbarTypeLookup { Id = DataMappingSaveAs, Value = "DataMappingSaveAs", Description = "", ClientTabTypeId = ClientTabType.DataMapping, ClientToolbarTypeId = ClientToolbarType.SaveAs };
            DataMappingCloseTabType = new ClientTabToolbarTypeLookup { Id = DataMappingCloseTab, Value = "DataMappingCloseTab", Description = "", ClientTabTypeId = ClientTabType.DataMapping, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            DataMappingHelpType = new ClientTabToolbarTypeLookup { Id = DataMappingHelp, Value = "DataMappingHelp", Description = "", ClientTabTypeId = ClientTabType.DataMapping, ClientToolbarTypeId = ClientToolbarType.Help };
            ResponseLibrarySaveType = new ClientTabToolbarTypeLookup { Id = ResponseLibrarySave, Value = "ResponseLibrarySave", Description = "", ClientTabTypeId = ClientTabType.ResponseLibrary, ClientToolbarTypeId = ClientToolbarType.Save };
            ResponseLibrarySaveAsType = new ClientTabToolbarTypeLookup { Id = ResponseLibrarySaveAs, Value = "ResponseLibrarySaveAs", Description = "", ClientTabTypeId = ClientTabType.ResponseLibrary, ClientToolbarTypeId = ClientToolbarType.SaveAs };
            ResponseLibraryCloseTabType = new ClientTabToolbarTypeLookup { Id = ResponseLibraryCloseTab, Value = "ResponseLibraryCloseTab", Description = "", ClientTabTypeId = ClientTabType.ResponseLibrary, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            ResponseLibraryHelpType = new ClientTabToolbarTypeLookup { Id = ResponseLibraryHelp, Value = "ResponseLibraryHelp", Description = "", ClientTabTypeId = ClientTabType.ResponseLibrary, ClientToolbarTypeId = ClientToolbarType.Help };
            OutboundRuleSaveType = new ClientTabToolbarTypeLookup { Id = OutboundRuleSave, Value = "OutboundRuleSave", Description = "", ClientTabTypeId = ClientTabType.OutboundRule, ClientToolbarTypeId = ClientToolbarType.Save };
            OutboundRuleSaveAsType = new ClientTabToolbarTypeLookup { Id = OutboundRuleSaveAs, Value = "OutboundRuleSaveAs", Description = "", ClientTabTypeId = ClientTabType.OutboundRule, ClientToolbarTypeId = ClientToolbarType.SaveAs };
            OutboundRuleCloseTabType = new ClientTabToolbarTypeLookup { Id = OutboundRuleCloseTab, Value = "OutboundRuleCloseTab", Description = "", ClientTabTypeId = ClientTabType.OutboundRule, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            OutboundRuleHelpType = new ClientTabToolbarTypeLookup { Id = OutboundRuleHelp, Value = "OutboundRuleHelp", Description = "", ClientTabTypeId = ClientTabType.OutboundRule, ClientToolbarTypeId = ClientToolbarType.Help };
            ContactsBrowserNewType = new ClientTabToolbarTypeLookup { Id = ContactsBrowserNew, Value = "ContactsBrowserNew", Description = "", ClientTabTypeId = ClientTabType.ContactsBrowser, ClientToolbarTypeId = ClientToolbarType.New };
            ContactsBrowserOpenType = new ClientTabToolbarTypeLookup { Id = ContactsBrowserOpen, Value = "ContactsBrowserOpen", Description = "", ClientTabTypeId = ClientTabType.ContactsBrowser, ClientToolbarTypeId = ClientToolbarType.Open };
            ContactsBrowserDeleteType = new ClientTabToolbarTypeLookup { Id = ContactsBrowserDelete, Value = "ContactsBrowserDelete", Description = "", ClientTabTypeId = ClientTabType.ContactsBrowser, ClientToolbarTypeId = ClientToolbarType.Delete };
            ContactsBrowserHelpType = new ClientTabToolbarTypeLookup { Id = ContactsBrowserHelp, Value = "ContactsBrowserHelp", Description = "", ClientTabTypeId = ClientTabType.ContactsBrowser, ClientToolbarTypeId = ClientToolbarType.Help };
            ContactsBrowserSaveAllType = new ClientTabToolbarTypeLookup { Id = ContactsBrowserSaveAll, Value = "ContactsBrowserSaveAll", Description = "", ClientTabTypeId = ClientTabType.ContactsBrowser, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            AppointmentsBrowserHelpType = new ClientTabToolbarTypeLookup { Id = AppointmentsBrowserHelp, Value = "AppointmentsBrowserHelp", Description = "", ClientTabTypeId = ClientTabType.AppointmentsBrowser, ClientToolbarTypeId = ClientToolbarType.Help };
            AppointmentsBrowserSaveAllType = new ClientTabToolbarTypeLookup { Id = AppointmentsBrowserSaveAll, Value = "AppointmentsBrowserSaveAll", Description = "", ClientTabTypeId = ClientTabType.AppointmentsBrowser, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            // The screen id is ClientTabType.Report, so filtering by ClientTabTypeId on Report
            // collects this record along with 48, 182 and 183.
            ReportsHelpType = new ClientTabToolbarTypeLookup { Id = ReportsHelp, Value = "ReportsHelp", Description = "", ClientTabTypeId = ClientTabType.Report, ClientToolbarTypeId = ClientToolbarType.Help };
            ReportsSaveAllType = new ClientTabToolbarTypeLookup { Id = ReportsSaveAll, Value = "ReportsSaveAll", Description = "", ClientTabTypeId = ClientTabType.Report, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            // The screen id is ClientTabType.ConfigUserSettings. The Save button for this screen
            // is built separately further down, under id 83.
            UserSettingsHelpType = new ClientTabToolbarTypeLookup { Id = UserSettingsHelp, Value = "UserSettingsHelp", Description = "", ClientTabTypeId = ClientTabType.ConfigUserSettings, ClientToolbarTypeId = ClientToolbarType.Help };
            UserSettingsSaveAllType = new ClientTabToolbarTypeLookup { Id = UserSettingsSaveAll, Value = "UserSettingsSaveAll", Description = "", ClientTabTypeId = ClientTabType.ConfigUserSettings, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            // The screen id is ClientTabType.ConfigAccountSettings, shared with the SaveAll record
            // next and the Save record at id 71.
            AccountSettingsHelpType = new ClientTabToolbarTypeLookup { Id = AccountSettingsHelp, Value = "AccountSettingsHelp", Description = "", ClientTabTypeId = ClientTabType.ConfigAccountSettings, ClientToolbarTypeId = ClientToolbarType.Help };
            AccountSettingsSaveAllType = new ClientTabToolbarTypeLookup { Id = AccountSettingsSaveAll, Value = "AccountSettingsSaveAll", Description = "", ClientTabTypeId = ClientTabType.ConfigAccountSettings, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            // The screen id is ClientTabType.MessageBuilderDashboard, while the constant and Value
            // use the shorter Msg prefix.
            MsgBuilderDashboardHelpType = new ClientTabToolbarTypeLookup { Id = MsgBuilderDashboardHelp, Value = "MsgBuilderDashboardHelp", Description = "", ClientTabTypeId = ClientTabType.MessageBuilderDashboard, ClientToolbarTypeId = ClientToolbarType.Help };
            MsgBuilderDashboardSaveAllType = new ClientTabToolbarTypeLookup { Id = MsgBuilderDashboardSaveAll, Value = "MsgBuilderDashboardSaveAll", Description = "", ClientTabTypeId = ClientTabType.MessageBuilderDashboard, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            RulesDashboardHelpType = new ClientTabToolbarTypeLookup { Id = RulesDashboardHelp, Value = "RulesDashboardHelp", Description = "", ClientTabTypeId = ClientTabType.RulesDashboard, ClientToolbarTypeId = ClientToolbarType.Help };
            RulesDashboardSaveAllType = new ClientTabToolbarTypeLookup { Id = RulesDashboardSaveAll, Value = "RulesDashboardSaveAll", Description = "", ClientTabTypeId = ClientTabType.RulesDashboard, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            DataDashboardHelpType = new ClientTabToolbarTypeLookup { Id = DataDashboardHelp, Value = "DataDashboardHelp", Description = "", ClientTabTypeId = ClientTabType.DataDashboard, ClientToolbarTypeId = ClientToolbarType.Help };
            DataDashboardSaveAllType = new ClientTabToolbarTypeLookup { Id = DataDashboardSaveAll, Value = "DataDashboardSaveAll", Description = "", ClientTabTypeId = ClientTabType.DataDashboard, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            ContactSaveType = new ClientTabToolbarTypeLookup { Id = ContactSave, Value = "ContactSave", Description = "", ClientTabTypeId = ClientTabType.Contact, ClientToolbarTypeId = ClientToolbarType.Save };
            ContactSaveAsType = new ClientTabToolbarTypeLookup { Id = ContactSaveAs, Value = "ContactSaveAs", Description = "", ClientTabTypeId = ClientTabType.Contact, ClientToolbarTypeId = ClientToolbarType.SaveAs };
            ContactCloseTabType = new ClientTabToolbarTypeLookup { Id = ContactCloseTab, Value = "ContactCloseTab", Description = "", ClientTabTypeId = ClientTabType.Contact, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            ContactHelpType = new ClientTabToolbarTypeLookup { Id = ContactHelp, Value = "ContactHelp", Description = "", ClientTabTypeId = ClientTabType.Contact, ClientToolbarTypeId = ClientToolbarType.Help };
            ContactSaveAllType = new ClientTabToolbarTypeLookup { Id = ContactSaveAll, Value = "ContactSaveAll", Description = "", ClientTabTypeId = ClientTabType.Contact, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            AppointmentSaveType = new ClientTabToolbarTypeLookup { Id = AppointmentSave, Value = "AppointmentSave", Description = "", ClientTabTypeId = ClientTabType.Appointment, ClientToolbarTypeId = ClientToolbarType.Save };
            AppointmentSaveAsType = new ClientTabToolbarTypeLookup { Id = AppointmentSaveAs, Value = "AppointmentSaveAs", Description = "", ClientTabTypeId = ClientTabType.Appointment, ClientToolbarTypeId = ClientToolbarType.SaveAs };
            AppointmentCloseTabType = new ClientTabToolbarTypeLookup { Id = AppointmentCloseTab, Value = "AppointmentCloseTab", Description = "", ClientTabTypeId = ClientTabType.Appointment, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            AppointmentHelpType = new ClientTabToolbarTypeLookup { Id = AppointmentHelp, Value = "AppointmentHelp", Description = "", ClientTabTypeId = ClientTabType.Appointment, ClientToolbarTypeId = ClientToolbarType.Help };
            AppointmentSaveAllType = new ClientTabToolbarTypeLookup { Id = AppointmentSaveAll, Value = "AppointmentSaveAll", Description = "", ClientTabTypeId = ClientTabType.Appointment, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            // Built here, between Appointment records and the ConfigurationDashboard records,
            // because construction follows id order rather than screen. It is not placed beside
            // the other account settings records.
            AccountSettingsSaveType = new ClientTabToolbarTypeLookup { Id = AccountSettingsSave, Value = "AccountSettingsSave", Description = "", ClientTabTypeId = ClientTabType.ConfigAccountSettings, ClientToolbarTypeId = ClientToolbarType.Save };
            ConfigurationDashboardHelpType = new ClientTabToolbarTypeLookup { Id = ConfigurationDashboardHelp, Value = "ConfigurationDashboardHelp", Description = "", ClientTabTypeId = ClientTabType.ConfigurationDashboard, ClientToolbarTypeId = ClientToolbarType.Help };
            ConfigurationDashboardSaveAllType = new ClientTabToolbarTypeLookup { Id = ConfigurationDashboardSaveAll, Value = "ConfigurationDashboardSaveAll", Description = "", ClientTabTypeId = ClientTabType.ConfigurationDashboard, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            ImportExportHelpType = new ClientTabToolbarTypeLookup { Id = ImportExportHelp, Value = "ImportExportHelp", Description = "", ClientTabTypeId = ClientTabType.ImportExport, ClientToolbarTypeId = ClientToolbarType.Help };
            ImportExportSaveAllType = new ClientTabToolbarTypeLookup { Id = ImportExportSaveAll, Value = "ImportExportSaveAll", Description = "", ClientTabTypeId = ClientTabType.ImportExport, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            CreditsHelpType = new ClientTabToolbarTypeLookup { Id = CreditsHelp, Value = "CreditsHelp", Description = "", ClientTabTypeId = ClientTabType.Credits, ClientToolbarTypeId = ClientToolbarType.Help };
            CreditsSaveAllType = new ClientTabToolbarTypeLookup { Id = CreditsSaveAll, Value = "CreditsSaveAll", Description = "", ClientTabTypeId = ClientTabType.Credits, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            // Save for Credits comes after SaveAll here because its id, 82, is one above
            // CreditsSaveAll's 81.
            CreditsSaveType = new ClientTabToolbarTypeLookup { Id = CreditsSave, Value = "CreditsSave", Description = "", ClientTabTypeId = ClientTabType.Credits, ClientToolbarTypeId = ClientToolbarType.Save };
            UserSettingsSaveType = new ClientTabToolbarTypeLookup { Id = UserSettingsSave, Value = "UserSettingsSave", Description = "", ClientTabTypeId = ClientTabType.ConfigUserSettings, ClientToolbarTypeId = ClientToolbarType.Save };
            GenericBrowserImportType = new ClientTabToolbarTypeLookup { Id = GenericBrowserImport, Value = "GenericBrowserImport", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.Import };
            GenericBrowserExportType = new ClientTabToolbarTypeLookup { Id = GenericBrowserExport, Value = "GenericBrowserExport", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.Export };
            GenericBrowserCopyType = new ClientTabToolbarTypeLookup { Id = GenericBrowserCopy, Value = "GenericBrowserCopy", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.Copy };
            DashboardRunWizardType = new ClientTabToolbarTypeLookup { Id = DashboardRunWizard, Value = "DashboardRunWizard", Description = "", ClientTabTypeId = ClientTabType.Dashboard, ClientToolbarTypeId = ClientToolbarType.RunWizard };
            // The screen id is ClientTabType.AccountReferrals, whose name differs from the
            // Referrals prefix.
            ReferralsHelpType = new ClientTabToolbarTypeLookup { Id = ReferralsHelp, Value = "ReferralsHelp", Description = "", ClientTabTypeId = ClientTabType.AccountReferrals, ClientToolbarTypeId = ClientToolbarType.Help };
            // The screen id is ClientTabType.DoNotContactList, shared with the Delete record next
            // and the Print record at id 173.
            DoNotContactHelpType = new ClientTabToolbarTypeLookup { Id = DoNotContactHelp, Value = "DoNotContactHelp", Description = "", ClientTabTypeId = ClientTabType.DoNotContactList, ClientToolbarTypeId = ClientToolbarType.Help };
            DoNotContactDeleteType = new ClientTabToolbarTypeLookup { Id = DoNotContactDelete, Value = "DoNotContactDelete", Description = "", ClientTabTypeId = ClientTabType.DoNotContactList, ClientToolbarTypeId = ClientToolbarType.Delete };
            QueueStatusHelpType = new ClientTabToolbarTypeLookup { Id = QueueStatusHelp, Value = "QueueStatusHelp", Description = "", ClientTabTypeId = ClientTabType.QueueStatus, ClientToolbarTypeId = ClientToolbarType.Help };
            QueueStatusRefreshType = new ClientTabToolbarTypeLookup { Id = QueueStatusRefresh, Value = "QueueStatusRefresh", Description = "", ClientTabTypeId = ClientTabType.QueueStatus, ClientToolbarTypeId = ClientToolbarType.Refresh };
            // This is the only record built here with ClientToolbarType.Complete.
            QueueStatusCompleteType = new ClientTabToolbarTypeLookup { Id = QueueStatusComplete, Value = "QueueStatusComplete", Description = "", ClientTabTypeId = ClientTabType.QueueStatus, ClientToolbarTypeId = ClientToolbarType.Complete };
            QueueStatusSendNowType = new ClientTabToolbarTypeLookup { Id = QueueStatusSendNow, Value = "QueueStatusSendNow", Description = "", ClientTabTypeId = ClientTabType.QueueStatus, ClientToolbarTypeId = ClientToolbarType.SendNow };
            ManageMailHelpType = new ClientTabToolbarTypeLookup { Id = ManageMailHelp, Value = "ManageMailHelp", Description = "", ClientTabTypeId = ClientTabType.ManageMail, ClientToolbarTypeId = ClientToolbarType.Help };
            ManageMailDeleteType = new ClientTabToolbarTypeLookup { Id = ManageMailDelete, Value = "ManageMailDelete", Description = "", ClientTabTypeId = ClientTabType.ManageMail, ClientToolbarTypeId = ClientToolbarType.Delete };
            ManageMailPlayType = new ClientTabToolbarTypeLookup { Id = ManageMailPlay, Value = "ManageMailPlay", Description = "", ClientTabTypeId = ClientTabType.ManageMail, ClientToolbarTypeId = ClientToolbarType.Play };
            ManageMailPauseType = new ClientTabToolbarTypeLookup { Id = ManageMailPause, Value = "ManageMailPause", Description = "", ClientTabTypeId = ClientTabType.ManageMail, ClientToolbarTypeId = ClientToolbarType.Pause };
            ManageMailRewindType = new ClientTabToolbarTypeLookup { Id = ManageMailRewind, Value = "ManageMailRewind", Description = "", ClientTabTypeId = ClientTabType.ManageMail, ClientToolbarTypeId = ClientToolbarType.Rewind };
            ManageMailRefreshType = new ClientTabToolbarTypeLookup { Id = ManageMailRefresh, Value = "ManageMailRefresh", Description = "", ClientTabTypeId = ClientTabType.ManageMail, ClientToolbarTypeId = ClientToolbarType.Refresh };
            // Play, Pause and Rewind on the Prompt screen mirror the ManageMail records at 102 to
            // 104, with the same button ids but a different screen id.
            PromptPlayType = new ClientTabToolbarTypeLookup { Id = PromptPlay, Value = "PromptPlay", Description = "", ClientTabTypeId = ClientTabType.Prompt, ClientToolbarTypeId = ClientToolbarType.Play };
            PromptPauseType = new ClientTabToolbarTypeLookup { Id = PromptPause, Value = "PromptPause", Description = "", ClientTabTypeId = ClientTabType.Prompt, ClientToolbarTypeId = ClientToolbarType.Pause };
            PromptRewindType = new ClientTabToolbarTypeLookup { Id = PromptRewind, Value = "PromptRewind", Description = "", ClientTabTypeId = ClientTabType.Prompt, ClientToolbarTypeId = ClientToolbarType.Rewind };
            ReportSubscriptionSaveType = new ClientTabToolbarTypeLookup { Id = ReportSubscriptionSave, Value = "ReportSubscriptionSave", Description = "", ClientTabTypeId = ClientTabType.ReportSubscription, ClientToolbarTypeId = ClientToolbarType.Save };
            ReportSubscriptionCloseTabType = new ClientTabToolbarTypeLookup { Id = ReportSubscriptionCloseTab, Value = "ReportSubscriptionCloseTab", Description = "", ClientTabTypeId = ClientTabType.ReportSubscription, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            ReportSubscriptionHelpType = new ClientTabToolbarTypeLookup { Id = ReportSubscriptionHelp, Value = "ReportSubscriptionHelp", Description = "", ClientTabTypeId = ClientTabType.ReportSubscription, ClientToolbarTypeId = ClientToolbarType.Help };
            ContactsBrowserEnqueueNowType = new ClientTabToolbarTypeLookup { Id = ContactsBrowserEnqueueNow, Value = "ContactsBrowserEnqueueNow", Description = "", ClientTabTypeId = ClientTabType.ContactsBrowser, ClientToolbarTypeId = ClientToolbarType.EnqueueNow };
            GenericBrowserRefreshType = new ClientTabToolbarTypeLookup { Id = GenericBrowserRefresh, Value = "GenericBrowserRefresh", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.Refresh };
            GroupSaveType = new ClientTabToolbarTypeLookup { Id = GroupSave, Value = "GroupSave", Description = "", ClientTabTypeId = ClientTabType.Group, ClientToolbarTypeId = ClientToolbarType.Save };
            GroupCloseTabType = new ClientTabToolbarTypeLookup { Id = GroupCloseTab, Value = "GroupCloseTab", Description = "", ClientTabTypeId = ClientTabType.Group, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            GroupHelpType = new ClientTabToolbarTypeLookup { Id = GroupHelp, Value = "GroupHelp", Description = "", ClientTabTypeId = ClientTabType.Group, ClientToolbarTypeId = ClientToolbarType.Help };
            MailboxHelpType = new ClientTabToolbarTypeLookup { Id = MailboxHelp, Value = "MailboxHelp", Description = "", ClientTabTypeId = ClientTabType.Mailbox, ClientToolbarTypeId = ClientToolbarType.Help };
            // The screen id here is ClientTabType.Help and the button is ViewExternal. The record
            // describes a button shown on the Help screen, not a Help button.
            HelpViewExternalType = new ClientTabToolbarTypeLookup { Id = HelpViewExternal, Value = "HelpViewExternal", Description = "", ClientTabTypeId = ClientTabType.Help, ClientToolbarTypeId = ClientToolbarType.ViewExternal };
            ContactsBrowserRefreshType = new ClientTabToolbarTypeLookup { Id = ContactsBrowserRefresh, Value = "ContactsBrowserRefresh", Description = "", ClientTabTypeId = ClientTabType.ContactsBrowser, ClientToolbarTypeId = ClientToolbarType.Refresh };
            QueueStatusExportType = new ClientTabToolbarTypeLookup { Id = QueueStatusExport, Value = "QueueStatusExport", Description = "", ClientTabTypeId = ClientTabType.QueueStatus, ClientToolbarTypeId = ClientToolbarType.Export };
            ReportSubscriptionSendNowType = new ClientTabToolbarTypeLookup { Id = ReportSubscriptionSendNow, Value = "ReportSubscriptionSendNow", Description = "", ClientTabTypeId = ClientTabType.ReportSubscription, ClientToolbarTypeId = ClientToolbarType.SendNow };
            AppointmentsBrowserRefreshType = new ClientTabToolbarTypeLookup { Id = AppointmentsBrowserRefresh, Value = "AppointmentsBrowserRefresh", Description = "", ClientTabTypeId = ClientTabType.AppointmentsBrowser, ClientToolbarTypeId = ClientToolbarType.Refresh };
            MessageRunWizardType = new ClientTabToolbarTypeLookup { Id = MessageRunWizard, Value = "MessageRunWizard", Description = "", ClientTabTypeId = ClientTabType.Message, ClientToolbarTypeId = ClientToolbarType.RunWizard };
            WrittenMessageSaveType = new ClientTabToolbarTypeLookup { Id = WrittenMessageSave, Value = "WrittenMessageSave", Description = "", ClientTabTypeId = ClientTabType.WrittenMessage, ClientToolbarTypeId = ClientToolbarType.Save };
            WrittenMessageSaveAsType = new ClientTabToolbarTypeLookup { Id = WrittenMessageSaveAs, Value = "WrittenMessageSaveAs", Description = "", ClientTabTypeId = ClientTabType.WrittenMessage, ClientToolbarTypeId = ClientToolbarType.SaveAs };
            WrittenMessageCloseTabType = new ClientTabToolbarTypeLookup { Id = WrittenMessageCloseTab, Value = "WrittenMessageCloseTab", Description = "", ClientTabTypeId = ClientTabType.WrittenMessage, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            WrittenMessagePropertiesType = new ClientTabToolbarTypeLookup { Id = WrittenMessageProperties, Value = "WrittenMessageProperties", Description = "", ClientTabTypeId = ClientTabType.WrittenMessage, ClientToolbarTypeId = ClientToolbarType.Properties };
            WrittenMessageTestType = new ClientTabToolbarTypeLookup { Id = WrittenMessageTest, Value = "WrittenMessageTest", Description = "", ClientTabTypeId = ClientTabType.WrittenMessage, ClientToolbarTypeId = ClientToolbarType.Test };
            WrittenMessageHelpType = new ClientTabToolbarTypeLookup { Id = WrittenMessageHelp, Value = "WrittenMessageHelp", Description = "", ClientTabTypeId = ClientTabType.WrittenMessage, ClientToolbarTypeId = ClientToolbarType.Help };
            WrittenMessageSaveAllType = new ClientTabToolbarTypeLookup { Id = WrittenMessageSaveAll, Value = "WrittenMessageSaveAll", Description = "", ClientTabTypeId = ClientTabType.WrittenMessage, ClientToolbarTypeId = ClientToolbarType.SaveAll };
            WrittenMessageRunWizardType = new ClientTabToolbarTypeLookup { Id = WrittenMessageRunWizard, Value = "WrittenMessageRunWizard", Description = "", ClientTabTypeId = ClientTabType.WrittenMessage, ClientToolbarTypeId = ClientToolbarType.RunWizard };
            // The screen id is ClientTabType.PortalConfiguration, which is longer than the
            // PortalConfig prefix of the constant and Value.
            PortalConfigHelpType = new ClientTabToolbarTypeLookup { Id = PortalConfigHelp, Value = "PortalConfigHelp", Description = "", ClientTabTypeId = ClientTabType.PortalConfiguration, ClientToolbarTypeId = ClientToolbarType.Help };
            PortalConfigSaveType = new ClientTabToolbarTypeLookup { Id = PortalConfigSave, Value = "PortalConfigSave", Description = "", ClientTabTypeId = ClientTabType.PortalConfiguration, ClientToolbarTypeId = ClientToolbarType.Save };
            // The screen id is ClientTabType.TextApplication. This record and the next two share
            // it with the later records at ids 186 to 190.
            TextAppHelpType = new ClientTabToolbarTypeLookup { Id = TextAppHelp, Value = "TextAppHelp", Description = "", ClientTabTypeId = ClientTabType.TextApplication, ClientToolbarTypeId = ClientToolbarType.Help };
            TextAppSaveType = new ClientTabToolbarTypeLookup { Id = TextAppSave, Value = "TextAppSave", Description = "", ClientTabTypeId = ClientTabType.TextApplication, ClientToolbarTypeId = ClientToolbarType.Save };
            TextAppCloseTabType = new ClientTabToolbarTypeLookup { Id = TextAppCloseTab, Value = "TextAppCloseTab", Description = "", ClientTabTypeId = ClientTabType.TextApplication, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            RuleExceptionHelpType = new ClientTabToolbarTypeLookup { Id = RuleExceptionHelp, Value = "RuleExceptionHelp", Description = "", ClientTabTypeId = ClientTabType.RuleException, ClientToolbarTypeId = ClientToolbarType.Help };
            RuleExceptionSaveType = new ClientTabToolbarTypeLookup { Id = RuleExceptionSave, Value = "RuleExceptionSave", Description = "", ClientTabTypeId = ClientTabType.RuleException, ClientToolbarTypeId = ClientToolbarType.Save };
            RuleExceptionCloseTabType = new ClientTabToolbarTypeLookup { Id = RuleExceptionCloseTab, Value = "RuleExceptionCloseTab", Description = "", ClientTabTypeId = ClientTabType.RuleException, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            // Uses ClientTabType.OutboundRule, matching ids 30 to 33, although the constant and
            // Value spell the prefix OutboundRules.
            OutboundRulesRunWizardType = new ClientTabToolbarTypeLookup { Id = OutboundRulesRunWizard, Value = "OutboundRulesRunWizard", Description = "", ClientTabTypeId = ClientTabType.OutboundRule, ClientToolbarTypeId = ClientToolbarType.RunWizard };
            CustomReportHelpType = new ClientTabToolbarTypeLookup { Id = CustomReportHelp, Value = "CustomReportHelp", Description = "", ClientTabTypeId = ClientTabType.CustomReport, ClientToolbarTypeId = ClientToolbarType.Help };
            CustomReportSaveType = new ClientTabToolbarTypeLookup { Id = CustomReportSave, Value = "CustomReportSave", Description = "", ClientTabTypeId = ClientTabType.CustomReport, ClientToolbarTypeId = ClientToolbarType.Save };
            CustomReportCloseTabType = new ClientTabToolbarTypeLookup { Id = CustomReportCloseTab, Value = "CustomReportCloseTab", Description = "", ClientTabTypeId = ClientTabType.CustomReport, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            ReportArchiveHelpType = new ClientTabToolbarTypeLookup { Id = ReportArchiveHelp, Value = "ReportArchiveHelp", Description = "", ClientTabTypeId = ClientTabType.ReportArchive, ClientToolbarTypeId = ClientToolbarType.Help };
            ReportArchiveSendNowType = new ClientTabToolbarTypeLookup { Id = ReportArchiveSendNow, Value = "ReportArchiveSendNow", Description = "", ClientTabTypeId = ClientTabType.ReportArchive, ClientToolbarTypeId = ClientToolbarType.SendNow };
            ReportArchiveDownloadType = new ClientTabToolbarTypeLookup { Id = ReportArchiveDownload, Value = "ReportArchiveDownload", Description = "", ClientTabTypeId = ClientTabType.ReportArchive, ClientToolbarTypeId = ClientToolbarType.Download };
            ReportArchiveRefreshType = new ClientTabToolbarTypeLookup { Id = ReportArchiveRefresh, Value = "ReportArchiveRefresh", Description = "", ClientTabTypeId = ClientTabType.ReportArchive, ClientToolbarTypeId = ClientToolbarType.Refresh };
            SupportCenterHelpType = new ClientTabToolbarTypeLookup { Id = SupportCenterHelp, Value = "SupportCenterHelp", Description = "", ClientTabTypeId = ClientTabType.SupportCenter, ClientToolbarTypeId = ClientToolbarType.Help };
            SupportCenterRefreshType = new ClientTabToolbarTypeLookup { Id = SupportCenterRefresh, Value = "SupportCenterRefresh", Description = "", ClientTabTypeId = ClientTabType.SupportCenter, ClientToolbarTypeId = ClientToolbarType.Refresh };
            SupportCenterNewType = new ClientTabToolbarTypeLookup { Id = SupportCenterNew, Value = "SupportCenterNew", Description = "", ClientTabTypeId = ClientTabType.SupportCenter, ClientToolbarTypeId = ClientToolbarType.New };
            SupportCenterOpenType = new ClientTabToolbarTypeLookup { Id = SupportCenterOpen, Value = "SupportCenterOpen", Description = "", ClientTabTypeId = ClientTabType.SupportCenter, ClientToolbarTypeId = ClientToolbarType.Open };
            SupportCaseHelpType = new ClientTabToolbarTypeLookup { Id = SupportCaseHelp, Value = "SupportCaseHelp", Description = "", ClientTabTypeId = ClientTabType.SupportCase, ClientToolbarTypeId = ClientToolbarType.Help };
            SupportCaseSaveType = new ClientTabToolbarTypeLookup { Id = SupportCaseSave, Value = "SupportCaseSave", Description = "", ClientTabTypeId = ClientTabType.SupportCase, ClientToolbarTypeId = ClientToolbarType.Save };
            SupportCaseCloseTabType = new ClientTabToolbarTypeLookup { Id = SupportCaseCloseTab, Value = "SupportCaseCloseTab", Description = "", ClientTabTypeId = ClientTabType.SupportCase, ClientToolbarTypeId = ClientToolbarType.CloseTab };
            // The button is ClientToolbarType.CloseCase, distinct from the CloseTab button in the
            // record just above.
            SupportCaseCloseCaseType = new ClientTabToolbarTypeLookup { Id = SupportCaseCloseCase, Value = "SupportCaseCloseCase", Description = "", ClientTabTypeId = ClientTabType.SupportCase, ClientToolbarTypeId = ClientToolbarType.CloseCase };
            ReportArchiveDeleteType = new ClientTabToolbarTypeLookup { Id = ReportArchiveDelete, Value = "ReportArchiveDelete", Description = "", ClientTabTypeId = ClientTabType.ReportArchive, ClientToolbarTypeId = ClientToolbarType.Delete };
            ManageMailPrintType = new ClientTabToolbarTypeLookup { Id = ManageMailPrint, Value = "ManageMailPrint", Description = "", ClientTabTypeId = ClientTabType.ManageMail, ClientToolbarTypeId = ClientToolbarType.Print };
            GenericBrowserPrintType = new ClientTabToolbarTypeLookup { Id = GenericBrowserPrint, Value = "GenericBrowserPrint", Description = "", ClientTabTypeId = ClientTabType.GenericBrowser, ClientToolbarTypeId = ClientToolbarType.Print };
            DoNotContactPrintType = new ClientTabToolbarTypeLookup { Id = DoNotContactPrint, Value = "DoNotContactPrint", Description = "", ClientTabTypeId = ClientTabType.DoNotContactList, ClientToolbarTypeId = ClientToolbarType.Print };
            // The Value string "MessgePrint" is copied from the constant's name, while the screen
            // id is the ordinary ClientTabType.Message.
            MessgePrintType = new ClientTabToolbarTypeLookup { Id = MessgePrint, Value = "MessgePrint", Description = "", ClientTabTypeId = ClientTabType.Message, ClientToolbarTypeId = ClientToolbarType.Print };
            ContactsBrowserClearContactsType = new ClientTabToolbarTypeLookup { Id = ContactsBrowserClearContacts, Value = "ContactsBrowserClearContacts", Description = "", ClientTabTypeId = ClientTabType.ContactsBrowser, ClientToolbarTypeId = ClientToolbarType.ClearContacts };
            PartnerCenterHelpType = new ClientTabToolbarTypeLookup { Id = PartnerCenterHelp, Value = "PartnerCenterHelp", Description = "", ClientTabTypeId = ClientTabType.PartnerCenter, ClientToolbarTypeId = ClientToolbarType.Help };
            PartnerCenterSaveType = new ClientTabToolbarTypeLookup { Id = PartnerCenterSave, Value = "PartnerCenterSave", Description = "", ClientTabTypeId = ClientTabType.PartnerCenter, ClientToolbarTypeId = ClientToolbarType.Save };
            // The Value "ProvidersrHelp" differs from the Providers prefix used by ids 192 and
            // 193, but all three records carry ClientTabType.Providers.
            ProvidersrHelpType = new ClientTabToolbarTypeLookup { Id = ProvidersrHelp, Value = "ProvidersrHelp", Description = "", ClientTabTypeId = ClientTabType.Providers, ClientToolbarTypeId = ClientToolbarType.Help };
            TelroviaSecureHelpType = new ClientTabToolbarTypeLookup { Id = TelroviaSecureHelp, Value = "TelroviaSecureHelp", Description = "", ClientTabTypeId = ClientTabType.TelroviaSecure, ClientToolbarTypeId = ClientToolbarType.Help };
            TelroviaSecureSaveType = new ClientTabToolbarTypeLookup { Id = TelroviaSecureSave, Value = "TelroviaSecureSave", Description = "", ClientTabTypeId = ClientTabType.TelroviaSecure, ClientToolbarTypeId = ClientToolbarType.Save };
            ReportViewType = new ClientTabToolbarTypeLookup { Id = ReportView, Value = "ReportView", Description = "", ClientTabTypeId = ClientTabType.Report, ClientToolbarTypeId = ClientToolbarType.View };
            ReportDownloadType = new ClientTabToolbarTypeLookup { Id = ReportDownload, Value = "ReportDownload", Description = "", ClientTabTypeId = ClientTabType.Report, ClientToolbarTypeId = ClientToolbarType.Download };
            ImportExportImportType = new ClientTabToolbarTypeLookup { Id = ImportExportImport, Value = "ImportExportImport", Description = "", ClientTabTypeId = ClientTabType.ImportExport, ClientToolbarTypeId = ClientToolbarType.Import };
            ImportExportDownloadType = new ClientTabToolbarTypeLookup { Id = ImportExportDownload, Value = "ImportExportDownload", Description = "", ClientTabTypeId = ClientTabType.ImportExport, ClientToolbarTypeId = ClientToolbarType.Download };
            TextAppNewType = new ClientTabToolbarTypeLookup { Id = TextAppNew, Value = "TextAppNew", Description = "", ClientTabTypeId = ClientTabType.TextApplication, ClientToolbarTypeId = ClientToolbarType.New };
            TextAppDeleteType = new ClientTabToolbarTypeLookup { Id = TextAppDelete, Value = "TextAppDelete", Description = "", ClientTabTypeId = ClientTabType.TextApplication, ClientToolbarTypeId = ClientToolbarType.Delete };
            TextAppTestType = new ClientTabToolbarTypeLookup { Id = TextAppTest, Value = "TextAppTest", Description = "", ClientTabTypeId = ClientTabType.TextApplication, ClientToolbarTypeId = ClientToolbarType.Test };
            // The button is ClientToolbarType.RunWizard even though the constant and Value end in
            // Wiz.
            TextAppWizType = new ClientTabToolbarTypeLookup { Id = TextAppWiz, Value = "TextAppWiz", Description = "", ClientTabTypeId = ClientTabType.TextApplication, ClientToolbarTypeId = ClientToolbarType.RunWizard };
            TextAppEditType = new ClientTabToolbarTypeLookup { Id = TextAppEdit, Value = "TextAppEdit", Description = "", ClientTabTypeId = ClientTabType.TextApplication, ClientToolbarTypeId = ClientToolbarType.Edit };
            TelroviaSecureTestType = new ClientTabToolbarTypeLookup { Id = TelroviaSecureTest, Value = "TelroviaSecureTest", Description = "", ClientTabTypeId = ClientTabType.TelroviaSecure, ClientToolbarTypeId = ClientToolbarType.Test };
            ProvidersNewType = new ClientTabToolbarTypeLookup { Id = ProvidersNew, Value = "ProvidersNew", Description = "", ClientTabTypeId = ClientTabType.Providers, ClientToolbarTypeId = ClientToolbarType.New };
            ProvidersSaveType = new ClientTabToolbarTypeLookup { Id = ProvidersSave, Value = "ProvidersSave", Description = "", ClientTabTypeId = ClientTabType.Providers, ClientToolbarTypeId = ClientToolbarType.Save };
            AppointmentsListHelpType = new ClientTabToolbarTypeLookup { Id = AppointmentsListHelp, Value = "AppointmentsListHelp", Description = "", ClientTabTypeId = ClientTabType.AppointmentsList, ClientToolbarTypeId = ClientToolbarType.Help };
            AppointmentsListRefreshType = new ClientTabToolbarTypeLookup { Id = AppointmentsListRefresh, Value = "AppointmentsListRefresh", Description = "", ClientTabTypeId = ClientTabType.AppointmentsList, ClientToolbarTypeId = ClientToolbarType.Refresh };
            // The screen is ClientTabType.WrittenMessage, matching ids 138 to 145, while the Value
            // uses the plural WrittenMessages.
            WrittenMessagesPreviewType = new ClientTabToolbarTypeLookup { Id = WrittenMessagesPreview, Value = "WrittenMessagesPreview", Description = "", ClientTabTypeId = ClientTabType.WrittenMessage, ClientToolbarTypeId = ClientToolbarType.Preview };
            PostcardSaveType = new ClientTabToolbarTypeLookup { Id = PostcardSave, Value = "PostcardSave", Description = "", ClientTabTypeId = ClientTabType.Postcard, ClientToolbarTypeId = ClientToolbarType.Save };
            PostcardHelpType = new ClientTabToolbarTypeLookup { Id = PostcardHelp, Value = "PostcardHelp", Description = "", ClientTabTypeId = ClientTabType.Postcard, ClientToolbarTypeId = ClientToolbarType.Help };
            TextCardSaveType = new ClientTabToolbarTypeLookup { Id = TextCardSave, Value = "TextCardSave", Description = "", ClientTabTypeId = ClientTabType.TextCard, ClientToolbarTypeId = ClientToolbarType.Save };
            TextCardHelpType = new ClientTabToolbarTypeLookup { Id = TextCardHelp, Value = "TextCardHelp", Description = "", ClientTabTypeId = ClientTabType.TextCard, ClientToolbarTypeId = ClientToolbarType.Help };
            TextCardPreviewType = new ClientTabToolbarTypeLookup { Id = TextCardPreview, Value = "TextCardPreview", Description = "", ClientTabTypeId = ClientTabType.TextCard, ClientToolbarTypeId = ClientToolbarType.Preview };
            TextCardTestType = new ClientTabToolbarTypeLookup { Id = TextCardTest, Value = "TextCardTest", Description = "", ClientTabTypeId = ClientTabType.TextCard, ClientToolbarTypeId = ClientToolbarType.Test };
            // The screen is ClientTabType.Contact and the button is ClientToolbarType.CopyToTest.
            // This is the only record whose constant name carries no screen prefix.
            CopyToTestType = new ClientTabToolbarTypeLookup { Id = CopyToTest, Value = "CopyToTest", Description = "", ClientTabTypeId = ClientTabType.Contact, ClientToolbarTypeId = ClientToolbarType.CopyToTest };
            // This is the last record built. The array below must be assigned after this line so
            // that each element it reads is already set.
            ImportExportViewType = new ClientTabToolbarTypeLookup { Id = ImportExportView, Value = "ImportExportView", Description = "", ClientTabTypeId = ClientTabType.ImportExport, ClientToolbarTypeId = ClientToolbarType.View };
            // The order of this array decides which entry wins when a lookup matches more than
            // one. Adding an action means adding a constant, a field, a line above and an entry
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
