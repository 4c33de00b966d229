/*
 * Models a menu message part: prompt texts and prompt ids kept as values in the base class's XML,
 * plus a list of MenuItem entries keyed by the digit pressed. MenuItems parses the stored item XML
 * once and caches the result on the instance, or builds three default items when nothing is
 * stored. The setter serializes the given list back into one XML string and adopts that list as
 * the cache. GetMenuItem looks up an item by digit and returns a no-action placeholder when none
 * matches, so callers need no null check for a missing digit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Telrovia.Common.MessagePart
{
    public class Menu : MessagePartBase
    {
        /// <summary>
        /// Filled on the first MenuItems read or by the setter and never cleared, so later reads
        /// return the same list object. Changes to its items are seen by later reads but reach the
        /// stored XML only when a list is assigned through the setter.
        /// </summary>
        private List<MenuItem> _menuItemCache;
        public Menu(string xmlData) : base(xmlData) { }

        public string MenuText
        {
            get { return GetString("MenuText"); }
            set { this.SetValue("MenuText", value); }
        }

        public string MainMenuPromptText
        {
            // The three default prompt texts describe digits 1, 2 and 3 as confirm, cancel and
            // repeat, which matches the default items MenuItems builds when none are stored.
            get { return GetString("MainMenuPromptText", "To confirm, press 1. To cancel, press 2. To repeat, press 3."); }
            set { this.SetValue("MainMenuPromptText", value); }
        }

        public Int64? MainMenuPromptId
        {
            get { return GetLong("MainMenuPromptId"); }
            set { this.SetValue("MainMenuPromptId", value); }
        }


        public string NoResponsePromptText
        {
            get { return GetString("NoResponsePromptText", "I'm sorry, I didn't understand your response. To confirm, press 1. To cancel, press 2. To repeat, press 3."); }
            set { this.SetValue("NoResponsePromptText", value); }
        }

        public Int64? NoResponsePromptId
        {
            get { return GetLong("NoResponsePromptId"); }
            set { this.SetValue("NoResponsePromptId", value); }
        }


        public string InvalidDigitPromptText
        {
            get { return GetString("InvalidDigitPromptText", "The digit you pressed is not valid. To confirm, press 1. To cancel, press 2. To repeat, press 3."); }
            set { this.SetValue("InvalidDigitPromptText", value); }
        }

        public Int64? InvalidDigitPromptId
        {
            get { return GetLong("InvalidDigitPromptId"); }
            set { this.SetValue("InvalidDigitPromptId", value); }
        }

        /// <summary>
        /// An unmapped digit gets a placeholder item with action type None and result Unknown,
        /// carrying the digit pressed, so callers never receive null.
        /// </summary>
        public static MenuItem GetMenuItem(List<MenuItem> menuItems, int digitNumber)
        {
            // With duplicate digits, the first item in list order wins. The placeholder's parent
            // comes from the first item that has a ParentMenu, so an empty list, or one where no
            // item has a parent, gives a placeholder whose parent is null.
            var menuItem = menuItems.Where(mi => mi.DigitNumber == digitNumber).FirstOrDefault();
            var parentMenu = menuItems.Where(mi => mi.ParentMenu != null).Select(mi => mi.ParentMenu).FirstOrDefault();

            // The constructor is given 0 as the digit, and the initializer then sets DigitNumber
            // to the requested one. For example, digit 7 against the three default items returns a
            // new item with DigitNumber 7 and action None, and that item is not added to any list.
            if (menuItem == null)
                menuItem = new MenuItem(parentMenu,
                    0,
                    Lookups.MenuActionType.None,
                    default(Int64?),
                    String.Empty,
                    String.Empty,
                    Lookups.NotifyResultType.Unknown,
                    String.Empty,
                    false,
                    String.Empty,
                    false,
                    default(Int64?),
                    String.Empty,
                    String.Empty,
                    null,
                    default(Int64?),
                    String.Empty,
                    default(Int64?),
                    String.Empty,
                    true,
                    default(Int64?),
                    String.Empty,
                    String.Empty)
                {
                    DigitNumber = digitNumber
                };
                
            return menuItem;
        }

        /// <summary>
        /// Going through MenuItems means an instance with nothing stored sees the default digits 1
        /// to 3 and fills the cache.
        /// </summary>
        public MenuItem GetMenuItem(int digitNumber)
        {
            return Menu.GetMenuItem(MenuItems, digitNumber);
        }

        public List<MenuItem> MenuItems
        {
            get
            {
                if(_menuItemCache != null)
                    return _menuItemCache;

                // Read without the root wrapper so the emptiness test sees the stored value
                // itself.
                var data = GetString("MenuItems");

                if (!String.IsNullOrEmpty(data))
                {
                    // The stored value is a run of sibling MenuItem elements, so it is wrapped in
                    // a root to parse as one document. The nullable casts give null for missing
                    // elements such as DigitNumber or ReplayMenuAfterAction instead of throwing.
                    // Arguments follow the same order as the elements the setter writes, so a
                    // change to the field list touches the setter, this call, each default item
                    // and the placeholder in GetMenuItem.
                    IEnumerable<MenuItem> list = XDocument.Parse("<root>" + data + "</root>").Descendants("MenuItem").Select(r => new MenuItem(this,
                        (int?)GetLongNoName((string)r.Element("DigitNumber")),
                        (int?)GetLongNoName((string)r.Element("MenuActionTypeId")),
                        GetLongNoName((string)r.Element("JumpToNotifyMessageId")),
                        (string)r.Element("JumpToNotifyMessageName"),
                        (string)r.Element("GotoLabelName"),
                        (int?)GetLongNoName((string)r.Element("NotifyResultTypeId")),
                        (string)r.Element("CustomNotifyResultText"),
                        (bool?)r.Element("ReplayMenuAfterAction"),
                        (string)r.Element("SpeechCommands"),
                        (bool?)r.Element("ReplayApptInfoOnly"),
                        GetLongNoName((string)r.Element("PlayMessagePartId")),
                        (string)r.Element("PlayMessagePartName"),
                        (string)r.Element("TextToSpeak"),
                        (string)r.Element("VariableString"),
                        GetLongNoName((string)r.Element("PlayVoicePromptId")),
                        (string)r.Element("PlayVoicePromptName"),
                        GetLongNoName((string)r.Element("RecordMessagePromptId")),
                        (string)r.Element("RecordMessagePromptName"),
                        (bool?)r.Element("RecordPlayBeep"),
                        GetLongNoName((string)r.Element("TransferMessagePromptId")),
                        (string)r.Element("TransferMessagePromptName"),
                        (string)r.Element("TransferPhoneNumber")
                    ));

                    // ToList runs the lazy Select once, so each item is built a single time with
                    // this menu as its parent, and the cache holds those instances.
                    _menuItemCache = list.ToList();
                }
                else
                {
                    // The defaults are cached but not written to storage. The stored MenuItems
                    // value stays empty until the setter is called, so another Menu built from the
                    // same XML builds its own default items.
                    _menuItemCache = new List<MenuItem>();

                    // Digit 1 logs Confirmed, with speech words "1; Confirm; Yes".
                    _menuItemCache.Add(new MenuItem(this,
                        1,
                        Lookups.MenuActionType.LogResult,
                        default(Int64?),
                        String.Empty,
                        String.Empty,
                        Lookups.NotifyResultType.Confirmed,
                        String.Empty,
                        false,
                        "1; Confirm; Yes",
                        false,
                        default(Int64?),
                        String.Empty,
                        String.Empty,
                        null,
                        default(Int64?),
                        String.Empty,
                        default(Int64?),
                        String.Empty,
                        true,
                        default(Int64?),
                        String.Empty,
                        String.Empty));

                    // Digit 2 logs Cancelled, with speech words "2; Cancel; No".
                    _menuItemCache.Add(new MenuItem(this,
                        2,
                        Lookups.MenuActionType.LogResult,
                        default(Int64?),
                        String.Empty,
                        String.Empty,
                        Lookups.NotifyResultType.Cancelled,
                        String.Empty,
                        false,
                        "2; Cancel; No",
                        false,
                        default(Int64?),
                        String.Empty,
                        String.Empty,
                        null,
                        default(Int64?),
                        String.Empty,
                        default(Int64?),
                        String.Empty,
                        true,
                        default(Int64?),
                        String.Empty,
                        String.Empty));

                    // Digit 3 replays with ReplayApptInfoOnly set and speech words "3; Replay;
                    // Repeat".
                    _menuItemCache.Add(new MenuItem(this,
                        3,
                        Lookups.MenuActionType.ReplayMessage,
                        default(Int64?),
                        String.Empty,
                        String.Empty,
                        Lookups.NotifyResultType.Unknown,
                        String.Empty,
                        false,
                        "3; Replay; Repeat",
                        true,
                        default(Int64?),
                        String.Empty,
                        String.Empty,
                        null,
                        default(Int64?),
                        String.Empty,
                        default(Int64?),
                        String.Empty,
                        true,
                        default(Int64?),
                        String.Empty,
                        String.Empty));
                }

                return _menuItemCache;
            }
            set
            {
                // An empty list stores an empty string. This instance then returns the empty list
                // from its cache, but a Menu created later from the saved XML finds no stored
                // items and builds the three defaults. A null list throws in the foreach.
                string data = String.Empty;
                foreach(var item in value)
                { 
                    // String concatenation turns each element into its XML text, and these element
                    // names must match the ones the getter reads.
                    data += new XElement("MenuItem",
                        new XElement("DigitNumber", item.DigitNumber),
                        new XElement("MenuActionTypeId", item.MenuActionTypeId),
                        new XElement("JumpToNotifyMessageId", item.JumpToNotifyMessageId),
                        new XElement("JumpToNotifyMessageName", item.JumpToNotifyMessageName),
                        new XElement("GotoLabelName", item.GotoLabelName),
                        new XElement("NotifyResultTypeId", item.NotifyResultTypeId),
                        new XElement("CustomNotifyResultText", item.CustomNotifyResultText),
                        new XElement("ReplayMenuAfterAction", item.ReplayMenuAfterAction),
                        new XElement("SpeechCommands", item.SpeechCommands),
                        new XElement("ReplayApptInfoOnly", item.ReplayApptInfoOnly),
                        new XElement("PlayMessagePartId", item.PlayMessagePartId),
                        new XElement("PlayMessagePartName", item.PlayMessagePartName),
                        new XElement("TextToSpeak", item.TextToSpeak),
                        new XElement("VariableString", item.VariableString),
                        new XElement("PlayVoicePromptId", item.PlayVoicePromptId),
                        new XElement("PlayVoicePromptName", item.PlayVoicePromptName),
                        new XElement("RecordMessagePromptId", item.RecordMessagePromptId),
                        new XElement("RecordMessagePromptName", item.RecordMessagePromptName),
                        new XElement("RecordPlayBeep", item.RecordPlayBeep),
                        new XElement("TransferMessagePromptId", item.TransferMessagePromptId),
                        new XElement("TransferMessagePromptName", item.TransferMessagePromptName),
                        new XElement("TransferPhoneNumber", item.TransferPhoneNumber)
                    ); 
                }

                this.SetValue("MenuItems", data);
                // The caller's own list becomes the cache after the XML is written, so later
                // changes to that list object show up in reads without being saved.
                _menuItemCache = value;
            }
        }

        public override string ToDescriptiveString()
        {
            return MenuText;
        }


        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.Menu; }
        }

        protected override string GetInternalMessageString()
        {
            // Unlike Label and LogResult, this returns the bare MenuText with no bracketed marker,
            // the same as ToDescriptiveString.
            return this.MenuText;
        }
    }
}
