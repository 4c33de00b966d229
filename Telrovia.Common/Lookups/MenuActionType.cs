/*
 * Defines menu action kinds, each as an int constant and an entry that also carries an OrderIndex.
 * It resolves them by id or Value code by scanning MenuActionTypes in array order. The wrappers
 * turn a miss into an empty string or 0, and GetLookup returns the full entry when OrderIndex is
 * needed.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class MenuActionTypeLookup : LookupValue
    {
        /// <summary>
        /// Settable only inside this assembly, so outside code can read an entry's position but not
        /// change it. Most values are Id times 100, but the two log-and-play entries use 425 and
        /// 475. Sorted by OrderIndex, they therefore fall after LogResult (400) and before
        /// PlayTextToSpeech (600).
        /// </summary>
        public int OrderIndex { get; internal set; }
    }

    public static class MenuActionType
    {
        #region Singleton Constants

        /// <summary>
        /// Id 5 has no entry, so GetLookup(5) returns null and GetValue(5) returns an empty string.
        /// </summary>
        public const int None = 1;
        public const int MessageJump = 2;
        public const int GotoLabel = 3;
        public const int LogResult = 4;
        public const int PlayTextToSpeech = 6;
        public const int PlayVariable = 7;
        public const int PlayVoicePrompt = 8;
        public const int RecordResponse = 9;
        public const int ReplayMessage = 10;
        public const int Transfer = 11;
        public const int LogAndPlayVoice = 12;
        public const int LogAndPlayTts = 13;

        #endregion

        #region Singleton Lookup Types

        public static readonly MenuActionTypeLookup NoneType = new MenuActionTypeLookup() { Id = 1, Value = "None", Description = "<none>", OrderIndex = 100 };
        public static readonly MenuActionTypeLookup MessageJumpType = new MenuActionTypeLookup() { Id = 2, Value = "MessageJump", Description = "Jump to a different message", OrderIndex = 200 };
        public static readonly MenuActionTypeLookup GotoLabelType = new MenuActionTypeLookup() { Id = 3, Value = "GotoLabel", Description = "Jump to label in this message", OrderIndex = 300 };
        public static readonly MenuActionTypeLookup LogResultType = new MenuActionTypeLookup() { Id = 4, Value = "LogResult", Description = "Log a report result", OrderIndex = 400 };
        public static readonly MenuActionTypeLookup PlayTextToSpeechType = new MenuActionTypeLookup() { Id = 6, Value = "PlayTextToSpeech", Description = "Play text-to-speech", OrderIndex = 600 };
        public static readonly MenuActionTypeLookup PlayVariableType = new MenuActionTypeLookup() { Id = 7, Value = "PlayVariable", Description = "Play a variable", OrderIndex = 700 };
        public static readonly MenuActionTypeLookup PlayVoicePromptType = new MenuActionTypeLookup() { Id = 8, Value = "PlayVoicePrompt", Description = "Play voice phrase", OrderIndex = 800 };
        public static readonly MenuActionTypeLookup RecordResponseType = new MenuActionTypeLookup() { Id = 9, Value = "RecordResponse", Description = "Record a response (leave a message)", OrderIndex = 900 };
        public static readonly MenuActionTypeLookup ReplayMessageType = new MenuActionTypeLookup() { Id = 10, Value = "ReplayMessage", Description = "Replay the current message", OrderIndex = 1000 };
        public static readonly MenuActionTypeLookup TransferType = new MenuActionTypeLookup() { Id = 11, Value = "Transfer", Description = "Transfer to a different phone number", OrderIndex = 1100 };
        public static readonly MenuActionTypeLookup LogAndPlayVoiceType = new MenuActionTypeLookup() { Id = 12, Value = "LogAndPlayVoice", Description = "Log a result and play a voice phrase", OrderIndex = 475 };
        public static readonly MenuActionTypeLookup LogAndPlayTtsType = new MenuActionTypeLookup() { Id = 13, Value = "LogAndPlayTts", Description = "Log a result and play text-to-speech", OrderIndex = 425 };

        /// <summary>
        /// Listed in Id order, not OrderIndex order, and nothing here sorts it. Callers wanting
        /// menu order must sort by OrderIndex, which gives LogResult, LogAndPlayTts,
        /// LogAndPlayVoice, then PlayTextToSpeech.
        /// </summary>
        public static readonly MenuActionTypeLookup[] MenuActionTypes = { NoneType, MessageJumpType, GotoLabelType, LogResultType, PlayTextToSpeechType, PlayVariableType, PlayVoicePromptType, RecordResponseType, ReplayMessageType, TransferType, LogAndPlayVoiceType, LogAndPlayTtsType };

        #endregion

        public static string GetValue(int id)
        {
            var item = GetLookup(id);
            return item != null ? item.Value : string.Empty;
        }

        /// <summary>
        /// No entry has Id 0, so a 0 result means the code was not found.
        /// </summary>
        public static int GetId(string value)
        {
            var item = GetLookup(value);
            return item != null ? item.Id : 0;
        }

        public static string GetDescription(int id)
        {
            var item = GetLookup(id);
            return item != null ? item.Description : string.Empty;
        }

        public static string GetDescription(string value)
        {
            var item = GetLookup(value);
            return item != null ? item.Description : string.Empty;
        }

        public static MenuActionTypeLookup GetLookup(int id)
        {
            return MenuActionTypes.FirstOrDefault(l => l.Id == id);
        }

        public static MenuActionTypeLookup GetLookup(string value)
        {
            return MenuActionTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
