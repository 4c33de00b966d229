/*
 * Maps the three queue kinds between an integer id, a Value name and a Description label. The
 * getters all go through the two GetLookup overloads, which scan QueueTypes with FirstOrDefault
 * and return the shared instance or null. The wrappers turn null into an empty string or 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public class QueueTypeLookup : LookupValue
    {
    }

    public static class QueueType
    {
        /// <summary>
        /// These constants must match the Id values given to the instances below. Code that
        /// branches on QueueType.RecordQueue and then calls GetLookup relies on both sides being 3.
        /// </summary>
        public const int NotifyQueue = 1;
        public const int InstantQueue = 2;
        public const int RecordQueue = 3;
 
        public static readonly QueueTypeLookup NotifyQueueType = new QueueTypeLookup { Id = 1, Value = "NotifyQueue", Description="Notify Queue" };
        public static readonly QueueTypeLookup InstantQueueType = new QueueTypeLookup { Id = 2, Value = "InstantQueue", Description="Instant Queue" };
        public static readonly QueueTypeLookup RecordQueueType = new QueueTypeLookup { Id = 3, Value = "RecordQueue", Description="Record Queue" };
 
        /// <summary>
        /// The array follows its entries because static initializers run in textual order.
        /// </summary>
        public static readonly QueueTypeLookup[] QueueTypes = new QueueTypeLookup[]
            {
                NotifyQueueType,InstantQueueType,RecordQueueType
            };
 
        /// <summary>
        /// For example, GetValue(QueueType.InstantQueue) gives "InstantQueue", and GetValue(0)
        /// gives an empty string because no entry has id 0.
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
        /// Returns 0 for any name not spelled exactly as a Value, so "notifyqueue" or an empty
        /// string gives 0.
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
        /// Looks up by Value and not by label: GetDescription("RecordQueue") gives "Record Queue".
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

        public static QueueTypeLookup GetLookup(int id)
        {
            return QueueTypes.FirstOrDefault(l => l.Id == id);
        }

        public static QueueTypeLookup GetLookup(string value)
        {
            return QueueTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
