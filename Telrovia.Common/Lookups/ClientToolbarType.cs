using System;
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Simple client lookup class that contains an Id and Value.
    /// </summary>
    public class ClientToolbarTypeLookup : LookupValue
    {
    }

    /// <summary>
    /// Defines the public static members that represent all of the different types of Client Toolbar options.
    /// These toolbar options are NOT tied to the database (yet)
    /// </summary>
    public static class ClientToolbarType
    {
        /// <summary>
        /// Correspoonds to the New tool bar type.
        /// </summary>
        public const Int32 New = 1;
        /// <summary>
        /// Correspoonds to the Open tool bar type.
        /// </summary>
        public const Int32 Open = 2;
        /// <summary>
        /// Correspoonds to the Save tool bar type.
        /// </summary>
        public const Int32 Save = 3;
        /// <summary>
        /// Correspoonds to the Save As tool bar type.
        /// </summary>
        public const Int32 SaveAs = 4;
        /// <summary>
        /// Correspoonds to the Delete tool bar type.
        /// </summary>
        public const Int32 Delete = 5;
        /// <summary>
        /// Correspoonds to the Close tool bar type.
        /// </summary>
        public const Int32 CloseTab = 6;
        /// <summary>
        /// Correspoonds to the Properties tool bar type.
        /// </summary>
        public const Int32 Properties = 7;
        /// <summary>
        /// Correspoonds to the View tool bar type.
        /// </summary>
        public const Int32 View = 8;
        /// <summary>
        /// Correspoonds to the Test tool bar type.
        /// </summary>
        public const Int32 Test = 9;
        /// <summary>
        /// Correspoonds to the Help tool bar type.
        /// </summary>
        public const Int32 Help = 11;
        /// <summary>
        /// Correspoonds to the Save All tool bar type.
        /// </summary>
        public const Int32 SaveAll = 12;
        /// <summary>
        /// Correspoonds to the Import tool bar type.
        /// </summary>
        public const Int32 Import = 13;
        /// <summary>
        /// Correspoonds to the Export tool bar type.
        /// </summary>
        public const Int32 Export = 14;
        /// <summary>
        /// Correspoonds to the Copy tool bar type.
        /// </summary>
        public const Int32 Copy = 15;
        /// <summary>
        /// Correspoonds to the RunWizard tool bar type.
        /// </summary>
        public const Int32 RunWizard = 16;
        /// <summary>
        /// Correspoonds to the Refresh tool bar type.
        /// </summary>
        public const Int32 Refresh = 17;
        /// <summary>
        /// Correspoonds to the Complete tool bar type.
        /// </summary>
        public const Int32 Complete = 18;
        /// <summary>
        /// Correspoonds to the CompleteAll tool bar type.
        /// </summary>
        public const Int32 CompleteAll = 19;
        /// <summary>
        /// Correspoonds to the SendNow tool bar type.
        /// </summary>
        public const Int32 SendNow = 20;
        /// <summary>
        /// Correspoonds to the SendAllNow tool bar type.
        /// </summary>
        public const Int32 SendAllNow = 21;
        /// <summary>
        /// Correspoonds to the Play tool bar type.
        /// </summary>
        public const Int32 Play = 22;
        /// <summary>
        /// Correspoonds to the Pause tool bar type.
        /// </summary>
        public const Int32 Pause = 23;
        /// <summary>
        /// Correspoonds to the Rewind tool bar type.
        /// </summary>
        public const Int32 Rewind = 24;
        /// <summary>
        /// Correspoonds to the EnqueueNow tool bar type.
        /// </summary>
        public const Int32 EnqueueNow = 25;
        /// <summary>
        /// Correspoonds to the DeleteAll tool bar type.
        /// </summary>
        public const Int32 DeleteAll = 26;
        /// <summary>
        /// Correspoonds to the ExternalView tool bar type.
        /// </summary>
        public const Int32 ViewExternal = 27;
        /// <summary>
        /// Corresponds to the download toolbar type.
        /// </summary>
        public const int Download = 28;
        /// <summary>
        /// Corresponds to the close case toolbar type.
        /// </summary>
        public const int CloseCase = 29;
        /// <summary>
        /// Corresponds to the print toolbar type.
        /// </summary>
        public const int Print = 30;
        /// <summary>
        /// Corresponds to the clear contacts toolbar type.
        /// </summary>
        public const int ClearContacts = 31;
        /// <summary>
        /// Corresponds to the edit toolbar type.
        /// </summary>
        public const int Edit = 32;
        /// <summary>
        /// Corresponds to the preview toolbar type.
        /// </summary>
        public const int Preview = 33;        
        /// <summary>
        /// Corresponds to the copy to test toolbar type.
        /// </summary>
        public const int CopyToTest = 34;       

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="id">The Id of the Client Toolbar to lookup.</param>
        /// <returns></returns>
        public static string GetValue(int id)
        {
            // The toolbar search is by id, and the ids skip 10. GetValue(10) therefore returns an
            // empty string.
            ClientToolbarTypeLookup l = GetLookup(id);

            // A null from GetLookup means no toolbar entry has this id.
            if (l != null)
                return l.Value;
            // Empty string is the "not found" result. Every real toolbar entry has a non-empty
            // Value.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple call to the internal lookup if it exists.
        /// </summary>
        /// <param name="value">The Client Toolbar to get the Id of.</param>
        /// <returns></returns>
        public static int GetId(string value)
        {
            // Matching is on Value. GetId("CloseTab") returns 6, while GetId("Close Tab") returns
            // 0 because that text is only the Description.
            ClientToolbarTypeLookup l = GetLookup(value);

            // Value strings are unique in ClientToolbarTypes, so this id is the only one for that
            // text.
            if (l != null)
                return l.Id;
            // Zero means "not found". No toolbar constant uses 0.
            return 0;
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static string GetDescription(int id)
        {
            // This uses the same id search as GetValue, so unused ids such as 10 give an empty
            // result.
            ClientToolbarTypeLookup l = GetLookup(id);

            // The Description can differ a lot from the Value. For example, id 34 "CopyToTest"
            // reads "Copy Contact data to Test Contact".
            if (l != null)
                return l.Description;
            // An unknown id gives an empty description, never null.
            return string.Empty;
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string GetDescription(string value)
        {
            // The string is matched against Value, not Description. Passing "View in External
            // Browser" finds nothing; "ViewExternal" finds id 27.
            ClientToolbarTypeLookup l = GetLookup(value);
            // Null or mis-cased input also ends here as a miss.
            if (l != null)
                return l.Description;
            // A miss gives an empty string, the same as the id overload.
            return string.Empty;
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding Client Toolbar object with the specified id.
        /// </summary>
        /// <param name="id">The Id of the Client Toolbar to lookup.</param>
        /// <returns></returns>
        public static ClientToolbarTypeLookup GetLookup(int id)
        {
            // This is a linear scan in array order, and the first match wins, so ids must stay
            // unique. ClientToolbarTypes is declared after every lookup field because static
            // fields initialize in textual order. Placed earlier, it would hold nulls, and this
            // lambda would throw NullReferenceException. A new toolbar entry is only found once it
            // is also added to that array.
            return ClientToolbarTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Convenience method - simple internal lookup to return the corresponding Client Toolbar object with the specified id.
        /// </summary>
        /// <param name="value">The Client Toolbar to get the info object for.</param>
        /// <returns></returns>
        public static ClientToolbarTypeLookup GetLookup(string value)
        {
            // The == comparison is ordinal and case-sensitive, so "saveas" does not find "SaveAs".
            return ClientToolbarTypes.FirstOrDefault(l => l.Value == value);
        }

        /// <summary>
        /// Client Toolbar value New.
        /// </summary>
        public static readonly ClientToolbarTypeLookup NewType = new ClientToolbarTypeLookup { Id = New, Value = "New", Description = "New" };
        /// <summary>
        /// Client Toolbar value Open.
        /// </summary>
        public static readonly ClientToolbarTypeLookup OpenType = new ClientToolbarTypeLookup { Id = Open, Value = "Open", Description = "Open" };
        /// <summary>
        /// Client Toolbar value Save.
        /// </summary>
        public static readonly ClientToolbarTypeLookup SaveType = new ClientToolbarTypeLookup { Id = Save, Value = "Save", Description = "Save" };
        /// <summary>
        /// Client Toolbar value SaveAs.
        /// </summary>
        public static readonly ClientToolbarTypeLookup SaveAsType = new ClientToolbarTypeLookup { Id = SaveAs, Value = "SaveAs", Description = "Save As" };
        /// <summary>
        /// Client Toolbar value Delete.
        /// </summary>
        public static readonly ClientToolbarTypeLookup DeleteType = new ClientToolbarTypeLookup { Id = Delete, Value = "Delete", Description = "Delete" };
        /// <summary>
        /// Client Toolbar value CloseTab.
        /// </summary>
        public static readonly ClientToolbarTypeLookup CloseTabType = new ClientToolbarTypeLookup { Id = CloseTab, Value = "CloseTab", Description = "Close Tab" };
        /// <summary>
        /// Client Toolbar value Properties.
        /// </summary>
        public static readonly ClientToolbarTypeLookup PropertiesType = new ClientToolbarTypeLookup { Id = Properties, Value = "Properties", Description = "Properties" };
        /// <summary>
        /// Client Toolbar value View.
        /// </summary>
        public static readonly ClientToolbarTypeLookup ViewType = new ClientToolbarTypeLookup { Id = View, Value = "View", Description = "View" };
        /// <summary>
        /// Client Toolbar value Test.
        /// </summary>
        public static readonly ClientToolbarTypeLookup TestType = new ClientToolbarTypeLookup { Id = Test, Value = "Test", Description = "Test" };
        /// <summary>
        /// Client Toolbar value Help.
        /// </summary>
        public static readonly ClientToolbarTypeLookup HelpType = new ClientToolbarTypeLookup { Id = Help, Value = "Help", Description = "Help" };
        /// <summary>
        /// Client Toolbar value SaveAll.
        /// </summary>
        public static readonly ClientToolbarTypeLookup SaveAllType = new ClientToolbarTypeLookup { Id = SaveAll, Value = "SaveAll", Description = "Save All" };
        /// <summary>
        /// Client Toolbar value Import.
        /// </summary>
        public static readonly ClientToolbarTypeLookup ImportType = new ClientToolbarTypeLookup { Id = Import, Value = "Import", Description = "Import" };
        /// <summary>
        /// Client Toolbar value Export.
        /// </summary>
        public static readonly ClientToolbarTypeLookup ExportType = new ClientToolbarTypeLookup { Id = Export, Value = "Export", Description = "Export" };
        /// <summary>
        /// Client Toolbar value Copy.
        /// </summary>
        public static readonly ClientToolbarTypeLookup CopyType = new ClientToolbarTypeLookup { Id = Copy, Value = "Copy", Description = "Copy" };
        /// <summary>
        /// Client Toolbar value RunWizard.
        /// </summary>
        public static readonly ClientToolbarTypeLookup RunWizardType = new ClientToolbarTypeLookup { Id = RunWizard, Value = "RunWizard", Description = "Run Wizard" };
        /// <summary>
        /// Client Toolbar value Refresh.
        /// </summary>
        public static readonly ClientToolbarTypeLookup RefreshType = new ClientToolbarTypeLookup { Id = Refresh, Value = "Refresh", Description = "Refresh" };
        /// <summary>
        /// Client Toolbar value Complete.
        /// </summary>
        public static readonly ClientToolbarTypeLookup CompleteType = new ClientToolbarTypeLookup { Id = Complete, Value = "Complete", Description = "Complete" };
        /// <summary>
        /// Client Toolbar value CompleteAll.
        /// </summary>
        public static readonly ClientToolbarTypeLookup CompleteAllType = new ClientToolbarTypeLookup { Id = CompleteAll, Value = "CompleteAll", Description = "Complete All" };
        /// <summary>
        /// Client Toolbar value SendNow.
        /// </summary>
        public static readonly ClientToolbarTypeLookup SendNowType = new ClientToolbarTypeLookup { Id = SendNow, Value = "SendNow", Description = "Send Now" };
        /// <summary>
        /// Client Toolbar value SendAllNow.
        /// </summary>
        public static readonly ClientToolbarTypeLookup SendAllNowType = new ClientToolbarTypeLookup { Id = SendAllNow, Value = "SendAllNow", Description = "Send All Now" };
        /// <summary>
        /// Client Toolbar value Play.
        /// </summary>
        public static readonly ClientToolbarTypeLookup PlayType = new ClientToolbarTypeLookup { Id = Play, Value = "Play", Description = "Play" };
        /// <summary>
        /// Client Toolbar value Pause.
        /// </summary>
        public static readonly ClientToolbarTypeLookup PauseType = new ClientToolbarTypeLookup { Id = Pause, Value = "Pause", Description = "Pause" };
        /// <summary>
        /// Client Toolbar value Rewind.
        /// </summary>
        public static readonly ClientToolbarTypeLookup RewindType = new ClientToolbarTypeLookup { Id = Rewind, Value = "Rewind", Description = "Rewind" };
        /// <summary>
        /// Client Toolbar value EnqueueNow.
        /// </summary>
        public static readonly ClientToolbarTypeLookup EnqueueNowType = new ClientToolbarTypeLookup { Id = EnqueueNow, Value = "EnqueueNow", Description = "Enqueue Now" };
        /// <summary>
        /// Client Toolbar value DeleteAll.
        /// </summary>
        public static readonly ClientToolbarTypeLookup DeleteAllType = new ClientToolbarTypeLookup { Id = DeleteAll, Value = "DeleteAll", Description = "DeleteAll" };
        /// <summary>
        /// Client Toolbar value External View.
        /// </summary>
        public static readonly ClientToolbarTypeLookup ViewExternalType = new ClientToolbarTypeLookup { Id = ViewExternal, Value = "ViewExternal", Description = "View in External Browser" };
        /// <summary>
        /// Client Toolbar value Download.
        /// </summary>
        public static readonly ClientToolbarTypeLookup DownloadType = new ClientToolbarTypeLookup { Id = Download, Value = "Download", Description = "Download" };
        /// <summary>
        /// Client Toolbar value CloseCase.
        /// </summary>
        public static readonly ClientToolbarTypeLookup CloseCaseType = new ClientToolbarTypeLookup { Id = CloseCase, Value = "CloseCase", Description = "Close Case" };
        /// <summary>
        /// Client Toolbar value Print.
        /// </summary>
        public static readonly ClientToolbarTypeLookup PrintType = new ClientToolbarTypeLookup { Id = Print, Value = "Print", Description = "Print" };
        /// <summary>
        /// Client Toolbar value ClearContacts.
        /// </summary>
        public static readonly ClientToolbarTypeLookup ClearContactsType = new ClientToolbarTypeLookup { Id = ClearContacts, Value = "ClearContacts", Description = "Clear Contacts" };        
        /// <summary>
        /// Client Toolbar value Edit.
        /// </summary>
        public static readonly ClientToolbarTypeLookup EditType = new ClientToolbarTypeLookup { Id = Edit, Value = "Edit", Description = "Edit" };
        /// <summary>
        /// Client Toolbar value Preview.
        /// </summary>
        public static readonly ClientToolbarTypeLookup PreviewType = new ClientToolbarTypeLookup { Id = Preview, Value = "Preview", Description = "Preview" };
        /// <summary>
        /// Client Toolbar value CopyToTest.
        /// </summary>
        public static readonly ClientToolbarTypeLookup CopyToTestType = new ClientToolbarTypeLookup { Id = CopyToTest, Value = "CopyToTest", Description = "Copy Contact data to Test Contact" };       
        
        /// <summary>
        /// The full list of Client Toolbar lookup objects
        /// </summary>
        public static readonly ClientToolbarTypeLookup[] ClientToolbarTypes = new[] 
                    {NewType, OpenType, SaveType, SaveAsType, DeleteType, 
                        CloseTabType, PropertiesType, ViewType, TestType, HelpType, 
                        SaveAllType, ImportType, ExportType, CopyType, RunWizardType, 
                        RefreshType, CompleteType, CompleteAllType, SendNowType, SendAllNowType, 
                        PlayType, PauseType, RewindType, EnqueueNowType, DeleteAllType,
                        ViewExternalType, DownloadType, CloseCaseType, PrintType, ClearContactsType,
                        EditType, PreviewType, CopyToTestType
                    };
    }
}
