/*
 * Maps the three response action kinds between an integer id, a Value name and a Description
 * label. Their ids are 1, 6 and 7, so 2 to 5 match nothing. Every getter resolves through a
 * GetLookup overload that scans ResponseActionTypes, and reports a miss as null, an empty string
 * or 0.
 */
using System;
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class ResponseActionTypeLookup : LookupValue
    {
    }

    public static class ResponseActionType
    {
        /// <summary>
        /// Ids jump from 1 to 6, so code that loops over 1..3 or treats the ids as array indexes
        /// will not reach GotoLabel or LogResult.
        /// </summary>
        public const int MessageJump = 1;
        public const int GotoLabel = 6;
        public const int LogResult = 7;
 
        public static readonly ResponseActionTypeLookup MessageJumpType = new ResponseActionTypeLookup { Id = 1, Value = "MessageJump", Description="Message Jump" };
        public static readonly ResponseActionTypeLookup GotoLabelType = new ResponseActionTypeLookup { Id = 6, Value = "GotoLabel", Description="Goto Label" };
        public static readonly ResponseActionTypeLookup LogResultType = new ResponseActionTypeLookup { Id = 7, Value = "LogResult", Description="Log Result" };
 
        /// <summary>
        /// The array must follow the three instances, because static initializers run in textual
        /// order.
        /// </summary>
        public static readonly ResponseActionTypeLookup[] ResponseActionTypes = new ResponseActionTypeLookup[]
            {
                MessageJumpType,GotoLabelType,LogResultType
            };
 
        /// <summary>
        /// For example, GetValue(ResponseActionType.GotoLabel) gives "GotoLabel", and GetValue(3)
        /// gives an empty string.
        /// </summary>
        public static string GetValue(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Value;
            }
            return String.Empty;
        }

        /// <summary>
        /// 0 is the not-found result, and it cannot collide with an entry, since none has id 0.
        /// </summary>
        public static int GetId(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Id;
            }
            return 0;
        }

        public static string GetDescription(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        /// <summary>
        /// Searches by Value, so GetDescription("LogResult") gives "Log Result", and the label
        /// itself gives an empty string.
        /// </summary>
        public static string GetDescription(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Description;
            }
            return String.Empty;
        }

        public static ResponseActionTypeLookup GetLookup(int id)
        {
            return ResponseActionTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Exact, case-sensitive match. The first matching entry in array order wins.
        /// </summary>
        public static ResponseActionTypeLookup GetLookup(string value)
        {
            return ResponseActionTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
