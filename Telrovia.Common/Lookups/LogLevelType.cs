/*
 * Defines log severity levels from Default (-1) up to Control (6) as int constants and matching
 * entries. It resolves them by id or by Value code through a front-to-back scan of LogLevelTypes,
 * with wrappers returning an empty string or 0 on a miss.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class LogLevelTypeLookup : LookupValue
    {
    }

    public static class LogLevelType
    {
        #region Singleton Constants

        /// <summary>
        /// Ids run contiguously from -1 to 6 and rise in the order the names are listed, with
        /// Default below Debug.
        /// </summary>
        public const int Default = -1;
        public const int Debug = 0;
        public const int Verbose = 1;
        public const int Message = 2;
        public const int Warning = 3;
        public const int Error = 4;
        public const int Fatal = 5;
        public const int Control = 6;

        #endregion

        #region Singleton Lookup Types

        public static readonly LogLevelTypeLookup DefaultType = new LogLevelTypeLookup() { Id = -1, Value = "Default", Description = "Default" };
        public static readonly LogLevelTypeLookup DebugType = new LogLevelTypeLookup() { Id = 0, Value = "Debug", Description = "Debug" };
        public static readonly LogLevelTypeLookup VerboseType = new LogLevelTypeLookup() { Id = 1, Value = "Verbose", Description = "Verbose" };
        public static readonly LogLevelTypeLookup MessageType = new LogLevelTypeLookup() { Id = 2, Value = "Message", Description = "Message" };
        public static readonly LogLevelTypeLookup WarningType = new LogLevelTypeLookup() { Id = 3, Value = "Warning", Description = "Warning" };
        public static readonly LogLevelTypeLookup ErrorType = new LogLevelTypeLookup() { Id = 4, Value = "Error", Description = "Error" };
        public static readonly LogLevelTypeLookup FatalType = new LogLevelTypeLookup() { Id = 5, Value = "Fatal", Description = "Fatal" };
        public static readonly LogLevelTypeLookup ControlType = new LogLevelTypeLookup() { Id = 6, Value = "Control", Description = "Control" };

        /// <summary>
        /// Must stay below the entries because static fields initialize in textual order. The array
        /// is in ascending Id order.
        /// </summary>
        public static readonly LogLevelTypeLookup[] LogLevelTypes = { DefaultType, DebugType, VerboseType, MessageType, WarningType, ErrorType, FatalType, ControlType };

        #endregion

        public static string GetValue(int id)
        {
            var item = GetLookup(id);
            return item != null ? item.Value : string.Empty;
        }

        /// <summary>
        /// A miss also returns 0, which is Debug's Id. GetId("debug") and GetId("Debug") both give
        /// 0, though only the second matches, so use GetLookup and test for null to tell them
        /// apart.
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

        public static LogLevelTypeLookup GetLookup(int id)
        {
            return LogLevelTypes.FirstOrDefault(l => l.Id == id);
        }

        public static LogLevelTypeLookup GetLookup(string value)
        {
            return LogLevelTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
