/*
 * A single digit option in a phone menu: which key or speech commands select it, which action it
 * runs (log a result, jump, go to a label, replay, speak text, play a variable or voice phrase,
 * record, transfer), and that action's settings. Every setter raises PropertyChanged only when the
 * value really changes and then re-inserts the item into its parent Menu's item list. The
 * constructor turns notifications off while it assigns the initial values, so building an item
 * raises no events and leaves the parent list alone. GetDescription turns the chosen action and
 * its settings into one line of display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Telrovia.Common;
using Telrovia.Common.Lookups;
using Telrovia.Common.MessagePart;

namespace Telrovia.Common.MessagePart
{
    /// <summary>
    /// Plain settings holder bound by change notification; most values are nullable so that "not
    /// set" can be told apart from a real value.
    /// </summary>
    public class MenuItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Re-entrancy guard for RaisePropertyChanged, so a handler that sets another property on
        /// this item cannot start a second notify-and-reinsert round.
        /// </summary>
        private bool _inRaisePropertyChangedEvent;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every argument is optional, so a caller can build a blank item from just the parent
        /// menu; recordPlayBeep defaults to true while the other flags default to false.
        /// </summary>
        public MenuItem(Menu parentMenu, int? digitNumber = (int)DigitType.None, int? menuActionTypeId = MenuActionType.None, long? jumpToNotifyMessageId = null, string jumpToNotifyMessageName = "", string gotoLabelName = "",
            int? notifyResultTypeId = NotifyResultType.Unknown, string customNotifyResultText = "", bool? replayMenuAfterAction = false,
            string speechCommands = "", bool? replayApptInfoOnly = false, long? playMessagePartId = null, string playMessagePartName = "", string textToSpeak = "", string variableString = null, long? playVoicePromptId = null, string playVoicePromptName = "",
            long? recordMessagePromptId = null, string recordMessagePromptName = "", bool? recordPlayBeep = true, long? transferMessagePromptId = null, string transferMessagePromptName = "", string transferPhoneNumber = "")
        {
            // Turned off first so that each assignment below skips both the event and the
            // parent-list rebuild.
            FireNotifyEvents = false;
            try
            {
                ParentMenu = parentMenu;
                DigitNumber = digitNumber;
                MenuActionTypeId = menuActionTypeId;
                JumpToNotifyMessageId = jumpToNotifyMessageId;
                JumpToNotifyMessageName = jumpToNotifyMessageName;
                GotoLabelName = gotoLabelName;
                NotifyResultTypeId = notifyResultTypeId;
                CustomNotifyResultText = customNotifyResultText;
                ReplayMenuAfterAction = replayMenuAfterAction;
                SpeechCommands = speechCommands;
                ReplayApptInfoOnly = replayApptInfoOnly;
                PlayMessagePartId = playMessagePartId;
                PlayMessagePartName = playMessagePartName;
                TextToSpeak = textToSpeak;
                VariableString = variableString;
                PlayVoicePromptId = playVoicePromptId;
                PlayVoicePromptName = playVoicePromptName;
                RecordMessagePromptId = recordMessagePromptId;
                RecordMessagePromptName = recordMessagePromptName;
                RecordPlayBeep = recordPlayBeep;
                TransferMessagePromptId = transferMessagePromptId;
                TransferMessagePromptName = transferMessagePromptName;
                TransferPhoneNumber = transferPhoneNumber;
            }
            finally
            {
                // Turned back on in finally, so a setter that throws during construction still
                // leaves the item able to notify.
                FireNotifyEvents = true;
            }
        }

        /// <summary>
        /// Public, so callers can also silence an item during bulk edits; RaisePropertyChanged
        /// checks it for both the event and the parent update.
        /// </summary>
        public bool FireNotifyEvents { get; set; }
        public Menu ParentMenu { get; private set; }
        /// <summary>
        /// Returns the item itself, for bindings that need the whole object rather than one of its
        /// properties.
        /// </summary>
        public MenuItem Self { get { return this; } }

        public string GotoLabelName
        {
            // A blank or null label reads as "[Start]", and that value is written into the field
            // without raising PropertyChanged.
            get { if (string.IsNullOrWhiteSpace(_gotoLabelName)) { _gotoLabelName = "[Start]"; }; return _gotoLabelName; }
            set { if (value != _gotoLabelName) { _gotoLabelName = value; RaisePropertyChanged("GotoLabelName"); } }
        }
        private string _gotoLabelName;

        public long? JumpToNotifyMessageId
        {
            get { return _jumpToNotifyMessageId; }
            set { if (value != _jumpToNotifyMessageId) { _jumpToNotifyMessageId = value; RaisePropertyChanged("JumpToNotifyMessageId"); } }
        }
        private long? _jumpToNotifyMessageId;

        public string JumpToNotifyMessageName
        {
            get { return _jumpToNotifyMessageName; }
            set { if (value != _jumpToNotifyMessageName) { _jumpToNotifyMessageName = value; RaisePropertyChanged("JumpToNotifyMessageName"); } }
        }
        private string _jumpToNotifyMessageName;

        public long? PlayMessagePartId
        {
            get { return _playMessagePartId; }
            set { if (value != _playMessagePartId) { _playMessagePartId = value; RaisePropertyChanged("PlayMessagePartId"); } }
        }
        private long? _playMessagePartId;

        public string PlayMessagePartName
        {
            get { return _playMessagePartName; }
            set { if (value != _playMessagePartName) { _playMessagePartName = value; RaisePropertyChanged("PlayMessagePartName"); } }
        }
        private string _playMessagePartName;

        public long? PlayVoicePromptId
        {
            get { return _playVoicePromptId; }
            set { if (value != _playVoicePromptId) { _playVoicePromptId = value; RaisePropertyChanged("PlayVoicePromptId"); } }
        }
        private long? _playVoicePromptId;

        public string PlayVoicePromptName
        {
            get { return _playVoicePromptName; }
            set { if (value != _playVoicePromptName) { _playVoicePromptName = value; RaisePropertyChanged("PlayVoicePromptName"); } }
        }
        private string _playVoicePromptName;

        public long? RecordMessagePromptId
        {
            get { return _recordMessagePromptId; }
            set { if (value != _recordMessagePromptId) { _recordMessagePromptId = value; RaisePropertyChanged("RecordMessagePromptId"); } }
        }
        private long? _recordMessagePromptId;

        public string RecordMessagePromptName
        {
            // A blank prompt name is replaced, without notification, by a fixed spoken
            // instruction, so a record action always has something to play.
            get { if (string.IsNullOrWhiteSpace(_recordMessagePromptName)) { _recordMessagePromptName = "After the beep, please record your message. When you are done, press the pound or hash key."; }; return _recordMessagePromptName; }
            set { if (value != _recordMessagePromptName) { _recordMessagePromptName = value; RaisePropertyChanged("RecordMessagePromptName"); } }
        }
        private string _recordMessagePromptName;

        public bool? RecordPlayBeep
        {
            // An unset beep flag reads as true and stays true from then on, matching the
            // constructor's default.
            get { if (!_recordPlayBeep.HasValue) { _recordPlayBeep = true; }; return _recordPlayBeep; }
            set { if (value != _recordPlayBeep) { _recordPlayBeep = value; RaisePropertyChanged("RecordPlayBeep"); } }
        }
        private bool? _recordPlayBeep;

        public long? TransferMessagePromptId
        {
            get { return _transferMessagePromptId; }
            set { if (value != _transferMessagePromptId) { _transferMessagePromptId = value; RaisePropertyChanged("TransferMessagePromptId"); } }
        }
        private long? _transferMessagePromptId;

        public string TransferMessagePromptName
        {
            get { if (string.IsNullOrWhiteSpace(_transferMessagePromptName)) { _transferMessagePromptName = "Please hold while I transfer your call."; }; return _transferMessagePromptName; }
            set { if (value != _transferMessagePromptName) { _transferMessagePromptName = value; RaisePropertyChanged("TransferMessagePromptName"); } }
        }
        private string _transferMessagePromptName;

        public string TransferPhoneNumber
        {
            get { return _transferPhoneNumber; }
            set { if (value != _transferPhoneNumber) { _transferPhoneNumber = value; RaisePropertyChanged("TransferPhoneNumber"); } }
        }
        private string _transferPhoneNumber;

        public int? NotifyResultTypeId
        {
            get { return _notifyResultTypeId; }
            set { if (value != _notifyResultTypeId) { _notifyResultTypeId = value; RaisePropertyChanged("NotifyResultTypeId"); } }
        }
        private int? _notifyResultTypeId;

        public string CustomNotifyResultText
        {
            get { return _customNotifyResultText; }
            set { if (value != _customNotifyResultText) { _customNotifyResultText = value; RaisePropertyChanged("CustomNotifyResultText"); } }
        }
        private string _customNotifyResultText;

        public int? MenuActionTypeId
        {
            get { return _menuActionTypeId; }
            set { if (value != _menuActionTypeId) { _menuActionTypeId = value; RaisePropertyChanged("MenuActionTypeId"); } }
        }
        private int? _menuActionTypeId;

        public int? DigitNumber
        {
            get { return _digitNumber; }
            set { if (value != _digitNumber) { _digitNumber = value; RaisePropertyChanged("DigitNumber"); } }
        }
        private int? _digitNumber;

        public bool? ReplayMenuAfterAction { get { return false; } set { if (value != _replayMenuAfterAction) { _replayMenuAfterAction = value; RaisePropertyChanged("ReplayMenuAfterAction"); } } }
        private bool? _replayMenuAfterAction;

        public bool? ReplayApptInfoOnly
        {
            // Null reads as false, so callers can test the result without checking HasValue,
            // though the property type stays nullable.
            get { return _replayApptInfoOnly ?? false; }
            set { if (value != _replayApptInfoOnly) { _replayApptInfoOnly = value; RaisePropertyChanged("ReplayApptInfoOnly"); } }
        }
        private bool? _replayApptInfoOnly;

        /// <summary>
        /// Maps the appointment-only flag to a list index: false gives 0 and true gives 1. The
        /// setter treats any non-zero value as true, so 2 stores true and reads back as 1.
        /// </summary>
        public int ReplayMessageIndex
        {
            get {
                return Convert.ToInt16((ReplayApptInfoOnly ?? false));
            }
            set { 
                ReplayApptInfoOnly = Convert.ToBoolean(value);
            }
        }

        public string TextToSpeak
        {
            get { return _textToSpeak; }
            set { if (value != _textToSpeak) { _textToSpeak = value; RaisePropertyChanged("TextToSpeak"); } }
        }
        private string _textToSpeak;

        public string SpeechCommands
        {
            // With no commands set, the default is the digit followed by "; ", so digit 3 gives
            // "3; " and a null digit gives "; ". The value is stored without notification.
            get { if (string.IsNullOrWhiteSpace(_speechCommands)) { _speechCommands = DigitNumber + "; "; }; return _speechCommands; }
            set { if (value != _speechCommands) { _speechCommands = value; RaisePropertyChanged("SpeechCommands"); } }
        }
        private string _speechCommands;

        private Variable _variable;
        /// <summary>
        /// Parsed on first use from VariableString and cached; the VariableString setter clears the
        /// cache so the next read parses again.
        /// </summary>
        public Variable Variable { get { return _variable ?? (_variable = new Variable(VariableString)); } }

        public string VariableString
        {
            get { return _variableString; }
            set
            {
                if (value == _variableString)
                    return;
                _variableString = value;

                // Dropping the cached Variable keeps the parsed object in step with the new
                // string.
                _variable = null;

                RaisePropertyChanged("VariableString");
            }
        }
        private string _variableString;

        public long? VariableDataMappingId
        {
            // Reads and writes go through the parsed Variable, while VariableString stays the
            // stored form of the value.
            get { return Variable.DataMappingId; }
            set
            {
                if (Variable.DataMappingId == value)
                    return;

                // The change is made on the cached object and then written back as text; because
                // the string then changes, its setter clears the cache and raises
                // "VariableString", and no "VariableDataMappingId" event is raised.
                Variable.DataMappingId = value;

                VariableString = Variable.ToString();
            }
        }

        public string VariableDataMappingName
        {
            get { return Variable.DataMappingName; }
            set
            {
                if (Variable.DataMappingName == value)
                    return;

                Variable.DataMappingName = value;

                // Same write-back as the id setter: the edited Variable is written back to
                // VariableString, which clears the cache and notifies under that name.
                VariableString = Variable.ToString();
            }
        }

        /// <summary>
        /// Raises PropertyChanged and then pushes this item into the parent menu's list; both steps
        /// are skipped while FireNotifyEvents is false.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            if (_inRaisePropertyChangedEvent)
                return;
            try
            {
                _inRaisePropertyChangedEvent = true;

                if (FireNotifyEvents && PropertyChanged != null)
                {
                    PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
                }
                if (FireNotifyEvents && ParentMenu != null)
                {
                    // The parent's own notifications are off while its list is swapped, then
                    // switched back to true, which may differ from the value they had before.
                    ParentMenu.FireNotifyEvents = false;
                    // Builds a new list without any item that has this item's digit (this one
                    // included) and then adds this item at the end. For example, with items for
                    // digits 1, 2 and 3 and this item on digit 2, the result is 1, 3 and then this
                    // item. A second item that shares the digit is dropped.
                    List<MenuItem> menuList = ParentMenu.MenuItems.Where(mis => mis.DigitNumber != DigitNumber).ToList();
                    menuList.Add(this);
                    // A new list is assigned rather than the old one edited in place, so the
                    // parent's setter runs.
                    ParentMenu.MenuItems = menuList;
                    ParentMenu.FireNotifyEvents = true;
                }
            }
            finally
            {
                _inRaisePropertyChangedEvent = false;
            }
        }

        /// <summary>
        /// Picks a label from the action type and the setting that action uses; a null action id,
        /// or one not handled by the switch, falls through to the lookup description of the action
        /// type (id 0 when null).
        /// </summary>
        public string GetDescription()
        {
            if (MenuActionTypeId != null)
            {
                switch ((int)MenuActionTypeId)
                {
                    case MenuActionType.LogResult:
                        // A null result id is looked up as 0; when it equals the custom type, the
                        // user's own text replaces the lookup description. The two combined log
                        // actions below follow the same rule.
                        string resultText = Lookups.NotifyResultType.GetDescription(NotifyResultTypeId.GetValueOrDefault());
                        if (NotifyResultTypeId == NotifyResultType.Custom) { resultText = CustomNotifyResultText; }
                        // A result id whose description is "Confirmed" gives "Log: Confirmed".
                        return string.Format("Log: {0}", resultText);

                    case MenuActionType.MessageJump:
                        return "Jump to Message: " + JumpToNotifyMessageName;

                    case MenuActionType.GotoLabel:
                        return "Go to Label: " + GotoLabelName;

                    case MenuActionType.ReplayMessage:
                        // The conditional reads the flag with null treated as false, so "Replay
                        // Entire Message" is the default.
                        return (ReplayApptInfoOnly ?? false ? "Replay Appointment Information" : "Replay Entire Message");

                    case MenuActionType.PlayTextToSpeech:
                        return "Text-to-Speech: " + TextToSpeak;

                    case MenuActionType.PlayVariable:
                        // Uses the lazily parsed Variable, so this may parse VariableString for
                        // the first time.
                        return "Variable: " + Variable.ToDescriptiveString();

                    case MenuActionType.PlayVoicePrompt:
                        return "Voice Phrase: " + PlayVoicePromptName;

                    case MenuActionType.RecordResponse:
                        return "Record Message: " + RecordMessagePromptName;

                    case MenuActionType.Transfer:
                        return "Transfer to: " + TransferPhoneNumber;

                    case MenuActionType.LogAndPlayTts:
                        string ttsResultText = Lookups.NotifyResultType.GetDescription(NotifyResultTypeId.GetValueOrDefault());
                        if (NotifyResultTypeId == NotifyResultType.Custom) { ttsResultText = CustomNotifyResultText; }
                        // Result text and spoken text are joined, as in "Log: Confirmed & TTS:
                        // Thank you".
                        return string.Format("Log: {0} & TTS: {1}", ttsResultText, TextToSpeak);

                    case MenuActionType.LogAndPlayVoice:
                        string voiceResultText = Lookups.NotifyResultType.GetDescription(NotifyResultTypeId.GetValueOrDefault());
                        if (NotifyResultTypeId == NotifyResultType.Custom) { voiceResultText = CustomNotifyResultText; }
                        return string.Format("Log: {0} & Voice Phrase: {1}", voiceResultText, PlayVoicePromptName);

                }
            }
            return Lookups.MenuActionType.GetDescription(MenuActionTypeId.GetValueOrDefault());
        }
    }

}
